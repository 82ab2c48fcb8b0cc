namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig
{
    internal class EIPSNMPConvenienceAuthConfig
    {
        public bool IsEnabled { get; set; }

        public string HostName { get; set; }

        public string IPAddress { get; set; }

        public string ServerPath { get; set; }

        public string Title { get; set; }

        public string Prompt { get; set; }

        public bool Get(IEIPSNMPQueryEngine engine) {
            return true;
        }

        public bool Store(IEIPSNMPQueryEngine engine) {
            return true;
        }

        private bool StoreNameValue(IEIPSNMPQueryEngine engine, string currentValue, bool currentValueValid, bool soapSetOK) {
            return true;
        }

        private bool GetNameValue(IEIPSNMPQueryEngine engine, out string nameValue, out bool nameValueValid) {
            nameValue = null;
            nameValueValid = false;
            return false;
        }
    }
}
