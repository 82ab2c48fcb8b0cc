using System.Drawing.Printing;

namespace BrareTra.RALNOTEC.Models
{
    public static class PAReportPaperSizeExtensions
    {
        public static PaperKind ToPaperKind(this PAReportPaperSize paperSize)
        {
            return default;
        }
    }
}
