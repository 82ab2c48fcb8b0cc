namespace BrareTra.RALNOTEC.ClientServices
{
    partial class SpoolPrinterMapper
    {
        /// <summary>
        /// Returns the status flags of a Windows printer status; the flags have the values of the spooler's printer status bits.
        /// </summary>
        /// <param name="status">The spooler's printer status.</param>
        private static SpoolPrinterStatus GetSpoolPrinterStatus(uint status)
        {
            return (SpoolPrinterStatus)status;
        }
    }
}
