/*
 * Bundles the numeric and string job identifiers, payload token and URL, and release code.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SecureSubmitResult
    {
        public int SecureJobId { get; set; }
        public string JobIdentifier { get; set; }
        public string PayloadToken { get; set; }
        public string PayloadUrl { get; set; }
        public string ReleaseCode { get; set; }
    }
}
