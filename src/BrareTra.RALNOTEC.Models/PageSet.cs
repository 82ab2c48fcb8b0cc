using System;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// A set of pages of one size and colour within a job
    /// </summary>
    [Serializable]
    public class PageSet
    {
        public PageSet()
        {
        }

        public PageSet(int width, int height, PAPaperSizeUnits pageUnits)
        {
            this.Width = width;
            this.Height = height;
            this.PageUnits = pageUnits;
        }

        public int Width { get; set; }

        public int Height { get; set; }

        public PAPaperSizeUnits PageUnits { get; set; }

        public bool IsColor { get; set; }

        /// <summary>
        /// The number of pages in the set (logical pages of one copy)
        /// </summary>
        public int Pages { get; set; }

        /// <summary>
        /// The number of sheets the pages take (physical pages of one copy)
        /// </summary>
        public int Sheets { get; set; }

        /// <summary>
        /// The paper size the pages were printed on
        /// </summary>
        public string PaperSize { get; set; }

        /// <summary>
        /// The paper size the pages are priced as
        /// </summary>
        public string PricingPaperSize { get; set; }

        public decimal UnitCost { get; set; }
    }
}
