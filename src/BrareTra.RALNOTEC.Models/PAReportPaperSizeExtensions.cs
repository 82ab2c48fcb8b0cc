/*
 * Maps the report paper size onto the printing library's PaperKind.
 */
using System.Drawing.Printing;

namespace BrareTra.RALNOTEC.Models
{
    public static class PAReportPaperSizeExtensions
    {
        public static PaperKind ToPaperKind(this PAReportPaperSize paperSize)
        {
            switch (paperSize)
            {
                case PAReportPaperSize.Legal:
                    return PaperKind.Legal;
                case PAReportPaperSize.A3:
                    return PaperKind.A3;
                case PAReportPaperSize.A4:
                    return PaperKind.A4;
                // Letter is also the fallback for any size not listed, including undefined values.
                default:
                    return PaperKind.Letter;
            }
        }
    }
}
