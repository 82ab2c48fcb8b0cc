/*
 * Reads and writes the device's convenience-authentication settings over SNMP through an
 * IEIPSNMPQueryEngine. Get fills the properties from the device and returns true only when every
 * value was found. A host name that is missing or empty becomes null. Store first re-reads the
 * current host name so it can skip an unchanged write. It then sets each value, keeps going after
 * a failed write, and returns true only if all writes succeeded.
 */
namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig
{
    internal class EIPSNMPConvenienceAuthConfig
    {
        // Convenience-authentication settings in the device's private MIB; the enable flag is a TruthValue (1 true, 2 false).
        private const string EnabledOid = "1.3.6.1.4.1.253.8.74.4.1.1.1.0";
        private const string HostNameOid = "1.3.6.1.4.1.253.8.74.4.1.1.2.0";
        private const string IPAddressOid = "1.3.6.1.4.1.253.8.74.4.1.1.3.0";
        private const string ServerPathOid = "1.3.6.1.4.1.253.8.74.4.1.1.4.0";
        private const string TitleOid = "1.3.6.1.4.1.253.8.74.4.1.1.5.0";
        private const string PromptOid = "1.3.6.1.4.1.253.8.74.4.1.1.6.0";
        private const int SnmpTrue = 1;
        private const int SnmpFalse = 2;

        public bool IsEnabled { get; set; }

        public string HostName { get; set; }

        public string IPAddress { get; set; }

        public string ServerPath { get; set; }

        public string Title { get; set; }

        public string Prompt { get; set; }

        public bool Get(IEIPSNMPQueryEngine engine) {
            bool enabledFound, nameFound, addressFound, pathFound, titleFound, promptFound;
            string nameValue;
            bool nameValueValid;
            // A missing flag falls back to SnmpFalse, so IsEnabled reads false. Any value other
            // than 1 also gives false.
            IsEnabled = engine.GetSNMPValue(out enabledFound, SnmpFalse, EnabledOid) == SnmpTrue;
            nameFound = GetNameValue(engine, out nameValue, out nameValueValid);
            // An empty name still counts as found. HostName becomes null, yet Get can still return
            // true.
            HostName = nameValueValid ? nameValue : null;
            IPAddress = engine.GetSNMPValue<string>(out addressFound, null, IPAddressOid);
            ServerPath = engine.GetSNMPValue<string>(out pathFound, null, ServerPathOid);
            Title = engine.GetSNMPValue<string>(out titleFound, null, TitleOid);
            Prompt = engine.GetSNMPValue<string>(out promptFound, null, PromptOid);
            // Every read runs even after an earlier one fails, so each property holds what was
            // found or its null default.
            return enabledFound && nameFound && addressFound && pathFound && titleFound && promptFound;
        }

        public bool Store(IEIPSNMPQueryEngine engine) {
            string currentName;
            bool currentNameValid;
            GetNameValue(engine, out currentName, out currentNameValid);
            // Each later write sits on the left of &&, so it is still attempted after a failure.
            // For example, if the IP write fails, the other writes still run and Store returns
            // false.
            bool soapSetOK = engine.SetSNMPValue(IPAddressOid, IPAddress);
            soapSetOK = StoreNameValue(engine, currentName, currentNameValid, soapSetOK);
            soapSetOK = engine.SetSNMPValue(ServerPathOid, ServerPath) && soapSetOK;
            soapSetOK = engine.SetSNMPValue(TitleOid, Title) && soapSetOK;
            soapSetOK = engine.SetSNMPValue(PromptOid, Prompt) && soapSetOK;
            // the flag last, once the server it points at is set
            return engine.SetSNMPValue(EnabledOid, IsEnabled ? SnmpTrue : SnmpFalse) && soapSetOK;
        }

        // The host name is written only when it differs from the device's valid current one.
        private bool StoreNameValue(IEIPSNMPQueryEngine engine, string currentValue, bool currentValueValid, bool soapSetOK) {
            // If the device holds "srv1" and HostName is "srv1", nothing is sent and the earlier
            // result passes through. If the device's name is empty, HostName is written even when
            // it is also empty.
            if (currentValueValid && currentValue == HostName)
                return soapSetOK;
            return engine.SetSNMPValue(HostNameOid, HostName) && soapSetOK;
        }

        // Reads the host name; it is valid when the device holds a non-empty one.
        private bool GetNameValue(IEIPSNMPQueryEngine engine, out string nameValue, out bool nameValueValid) {
            bool found;
            nameValue = engine.GetSNMPValue<string>(out found, null, HostNameOid);
            nameValueValid = found && !string.IsNullOrEmpty(nameValue);
            return found;
        }
    }
}
