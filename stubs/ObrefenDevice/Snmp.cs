// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the SNMP web service over the
// device's OID table.
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ObrefenDevice
{
    public partial class DeviceServer
    {
        private static readonly XNamespace SnmpNs = "http://www.obrefen.com/webservices/SNMP/1";

        /// <summary>
        /// Type and value of one OID; SNMPNoSuchNameFault when the table has no such OID.
        /// </summary>
        [SoapOperation("GetRequest")]
        private XElement SnmpGet(SoapRequest request)
        {
            string oid = Value(request.Body, "theOID");
            lock (State)
            {
                CheckCommunity(request, "read", "write");
                JToken entry = FindOid(oid);
                return new XElement("GetResponse",
                    new XElement(SnmpNs + "OID", oid),
                    new XElement(SnmpNs + "Type", (string)entry["type"]),
                    new XElement(SnmpNs + "returnValue", (string)entry["value"]));
            }
        }

        /// <summary>
        /// Sets the OIDs of the request; SNMPNoSuchNameFault for an OID the table lacks, SNMPBadValueFault
        /// for a value of another type than the OID's.
        /// </summary>
        [SoapOperation("SetRequest")]
        private XElement SnmpSet(SoapRequest request)
        {
            lock (State)
            {
                CheckCommunity(request, "write");
                var items = request.Body.Elements().Where(e => e.Name.LocalName == "theOID").ToList();
                foreach (XElement item in items)
                {
                    JToken entry = FindOid(Value(item, "OID"));
                    if ((string)entry["type"] != Value(item, "Type"))
                        throw new SoapFault("Sender", "SNMPBadValueFault: " + Value(item, "OID"));
                }
                foreach (XElement item in items)
                    FindOid(Value(item, "OID"))["value"] = Value(item, "setValue") ?? string.Empty;
            }
            return new XElement("SetResponse");
        }

        // A request of another community than the device's (of those named) fails authentication.
        private void CheckCommunity(SoapRequest request, params string[] communities)
        {
            string community = Value(request.Body, "communityString");
            if (!communities.Any(c => (string)State["snmpCommunities"][c] == community))
                throw new SoapFault("Sender", "FailedAuthentication: community " + community);
        }

        private JToken FindOid(string oid)
        {
            JToken entry = oid == null ? null : State["snmp"][oid];
            if (entry == null)
                throw new SoapFault("Sender", "SNMPNoSuchNameFault: " + oid);
            return entry;
        }
    }
}
