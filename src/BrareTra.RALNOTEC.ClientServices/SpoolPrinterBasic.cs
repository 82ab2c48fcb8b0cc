/*
 * Names a spool printer, its host, and whether it connects remotely.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SpoolPrinterBasic
    {
        public string Name { get; set; }
        public string Host { get; set; }
        public bool IsRemoteConnection { get; set; }
    }
}
