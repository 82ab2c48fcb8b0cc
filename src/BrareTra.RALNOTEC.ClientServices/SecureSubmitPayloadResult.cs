/*
 * Reports whether a submitted payload auto-released or was routed, and where.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SecureSubmitPayloadResult
    {
        public bool AutoReleased { get; set; }
        public bool Routed { get; set; }
        public string ReleasedTo { get; set; }
    }
}
