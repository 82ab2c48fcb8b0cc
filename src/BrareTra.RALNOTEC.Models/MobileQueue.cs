/*
 * Plain data holder that describes a print queue as offered to mobile clients: its ids, display
 * and spool names, location, colour and duplex capability, offline and hold flags, cloud printer
 * links, an anonymous option and international sizes.
 */
namespace BrareTra.RALNOTEC.Models
{
    public class MobileQueue
    {
        public int QueueId { get; set; }
        public int PhysicalPrinterId { get; set; }
        public bool HoldQueue { get; set; }
        public string FriendlyName { get; set; }
        public string PrinterSpoolName { get; set; }
        public string Location { get; set; }
        public bool ColorCapable { get; set; }
        public bool DuplexCapable { get; set; }
        public bool Offline { get; set; }
        public string GoogleCloudPrinterId { get; set; }
        public string GoogleCloudPrinterPublicLink { get; set; }
        public PAQueueAnonymousOption OnAnonymousOption { get; set; }
        public bool InternationalSizes { get; set; }
    }
}
