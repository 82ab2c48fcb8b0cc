// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the access configuration of the
// registered applications.
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ObrefenDevice
{
    public partial class DeviceServer
    {
        private static readonly XNamespace AccessConfigNs = "http://www.obrefen.com/webservices/office/accessconfig/1";

        /// <summary>
        /// The access settings of every application that has some.
        /// </summary>
        [SoapOperation("GetAccessConfigInfoRequest")]
        private XElement GetAccessConfigInfo(SoapRequest request)
        {
            lock (State)
            {
                return new XElement("GetAccessConfigInfoResponse", ((JObject)State["accessConfig"]).Properties().Select(p =>
                    new XElement("element",
                        new XElement(AccessConfigNs + "ApplicationName", p.Name),
                        new XElement(AccessConfigNs + "AccessInfo",
                            new XElement(AccessConfigNs + "AccessDisplay", (string)p.Value["AccessDisplay"]),
                            new XElement(AccessConfigNs + "AllowUserList", (string)p.Value["AllowUserList"])))));
            }
        }

        /// <summary>
        /// Sets the access settings of a registered application; RegistrationNotFoundException for another.
        /// </summary>
        [SoapOperation("SetAccessConfigInfoRequest")]
        private XElement SetAccessConfigInfo(SoapRequest request)
        {
            CheckAdministrator(request);
            string name = Value(request.Body, "ApplicationName");
            lock (State)
            {
                if (!Registrations().Any(r => (string)r["entry"]["Name"] == name))
                    throw new SoapFault("Sender", "RegistrationNotFoundException: " + name);
                State["accessConfig"][name] = new JObject
                {
                    ["AccessDisplay"] = Value(request.Body, "AccessDisplay"),
                    ["AllowUserList"] = Value(request.Body, "AllowUserList"),
                };
            }
            return new XElement("VoidResponse");
        }
    }
}
