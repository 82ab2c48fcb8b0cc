// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the smart authentication
// service, which logs sessions in and out at the device.
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ObrefenDevice
{
    public partial class DeviceServer
    {
        private static readonly XNamespace SmartAuthNs = "http://www.obrefen.com/webservices/office/smart_auth/1";

        /// <summary>
        /// Logs the request's session in: it joins the device's "sessions".
        /// </summary>
        [SoapOperation("InitiateLoginRequest")]
        private XElement InitiateLogin(SoapRequest request)
        {
            string sessionId = Value(request.Body, "SessionID");
            lock (State)
            {
                var sessions = (JArray)(State["sessions"] ?? (State["sessions"] = new JArray()));
                if (!sessions.Any(s => (string)s == sessionId))
                    sessions.Add(sessionId);
            }
            return new XElement("VoidResponse");
        }

        /// <summary>
        /// Logs the request's session out; a session that is not logged in answers NoSuchSessionException.
        /// </summary>
        [SoapOperation("ForceLogoutRequest")]
        private XElement ForceLogout(SoapRequest request)
        {
            string sessionId = Value(request.Body, "SessionID");
            lock (State)
            {
                var sessions = (JArray)(State["sessions"] ?? (State["sessions"] = new JArray()));
                JToken session = sessions.FirstOrDefault(s => (string)s == sessionId);
                if (session == null)
                    throw new SoapFault("Sender", "No such session: " + sessionId, new XElement(SmartAuthNs + "NoSuchSessionException"));
                session.Remove();
            }
            return new XElement("VoidResponse");
        }
    }
}
