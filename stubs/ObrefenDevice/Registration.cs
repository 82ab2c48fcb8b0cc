// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the CUI registration service,
// and the check of the administrator's WS-Security username token that the changing calls carry.
// Faults name the contract's fault in their reason and carry no detail: Mono's client reads a fault
// detail only as an ExceptionDetail. Replies put array items ("element") in no namespace, as Mono reads them.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ObrefenDevice
{
    public partial class DeviceServer
    {
        private static readonly XNamespace RegistrationNs = "http://www.obrefen.com/webservices/office/cuiregistration/1";

        /// <summary>
        /// Names and checksums of the registrations.
        /// </summary>
        [SoapOperation("ListRegistrationsRequest")]
        private XElement ListRegistrations(SoapRequest request)
        {
            lock (State)
            {
                return new XElement("ListRegistrationsResponse", Registrations().Select(r =>
                    new XElement("element",
                        new XElement(RegistrationNs + "name", (string)r["entry"]["Name"]),
                        new XElement(RegistrationNs + "checksum", (int)r["checksum"]))));
            }
        }

        /// <summary>
        /// One registration by name; RegistrationNotFoundException when there is none.
        /// </summary>
        [SoapOperation("GetRegistrationRequest")]
        private XElement GetRegistration(SoapRequest request)
        {
            lock (State)
            {
                JObject registration = FindRegistration(Value(request.Body, "name"));
                return new XElement("GetRegistrationResponse",
                    new XElement(RegistrationNs + "entry", ((JObject)registration["entry"]).Properties()
                        .Select(p => new XElement(RegistrationNs + p.Name, (string)p.Value))),
                    new XElement(RegistrationNs + "checksum", (int)registration["checksum"]));
            }
        }

        /// <summary>
        /// Adds a registration; RegistrationExistsException when its name is taken.
        /// </summary>
        [SoapOperation("PutRegistrationRequest")]
        private XElement PutRegistration(SoapRequest request)
        {
            CheckAdministrator(request);
            JObject entry = ReadEntry(request.Body);
            lock (State)
            {
                if (Registrations().Any(r => (string)r["entry"]["Name"] == (string)entry["Name"]))
                    throw new SoapFault("Sender", "RegistrationExistsException: " + entry["Name"]);
                var registration = new JObject { ["entry"] = entry, ["checksum"] = Checksum(entry) };
                ((JArray)State["registrations"]).Add(registration);
                return ChecksumResponse(registration);
            }
        }

        /// <summary>
        /// Replaces a registration's entry; the checksum must be the registration's current one.
        /// </summary>
        [SoapOperation("UpdateRegistrationRequest")]
        private XElement UpdateRegistration(SoapRequest request)
        {
            CheckAdministrator(request);
            JObject entry = ReadEntry(request.Body);
            lock (State)
            {
                JObject registration = FindRegistration((string)entry["Name"]);
                CheckChecksum(registration, request);
                registration["entry"] = entry;
                registration["checksum"] = Checksum(entry);
                return ChecksumResponse(registration);
            }
        }

        /// <summary>
        /// Removes a registration, and the access settings of its application; the checksum must be the current one.
        /// </summary>
        [SoapOperation("DeleteRegistrationRequest")]
        private XElement DeleteRegistration(SoapRequest request)
        {
            CheckAdministrator(request);
            lock (State)
            {
                JObject registration = FindRegistration(Value(request.Body, "name"));
                CheckChecksum(registration, request);
                registration.Remove();
                ((JObject)State["accessConfig"]).Remove((string)registration["entry"]["Name"]);
                return new XElement("VoidResponse");
            }
        }

        private JArray Registrations()
        {
            return (JArray)State["registrations"];
        }

        private JObject FindRegistration(string name)
        {
            JObject registration = Registrations().OfType<JObject>().FirstOrDefault(r => (string)r["entry"]["Name"] == name);
            if (registration == null)
                throw new SoapFault("Sender", "RegistrationNotFoundException: " + name);
            return registration;
        }

        private static void CheckChecksum(JObject registration, SoapRequest request)
        {
            if (Value(request.Body, "checksum") != ((int)registration["checksum"]).ToString())
                throw new SoapFault("Sender", "InvalidChecksumException");
        }

        // The registration entry of a request: its fields by name, as sent.
        private static JObject ReadEntry(XElement body)
        {
            var entry = new JObject();
            foreach (XElement field in Descendant(body, "entry").Elements().Where(e => !e.HasElements))
                entry[field.Name.LocalName] = field.Value;
            return entry;
        }

        private static int Checksum(JObject entry)
        {
            int checksum = 17;
            foreach (char c in entry.ToString(Newtonsoft.Json.Formatting.None))
                checksum = unchecked(checksum * 31 + c);
            return checksum & 0x7fffffff;
        }

        private static XElement ChecksumResponse(JObject registration)
        {
            return new XElement("ChecksumResponse", new XElement(RegistrationNs + "Checksum", (int)registration["checksum"]));
        }

        /// <summary>
        /// Checks the administrator's username token of the Security header (password as text or as digest);
        /// answers a FailedNoAuthenticationProvided or FailedAuthentication fault otherwise.
        /// </summary>
        protected void CheckAdministrator(SoapRequest request)
        {
            XElement token = Descendant(Descendant(request.Header, "Security"), "UsernameToken");
            if (token == null)
                throw new SoapFault("Sender", "FailedNoAuthenticationProvided");
            string password;
            lock (State)
            {
                if (Value(token, "Username") != (string)State["admin"]["userName"])
                    throw new SoapFault("Sender", "FailedAuthentication");
                password = (string)State["admin"]["password"];
            }
            XElement sent = Descendant(token, "Password");
            string type = (string)sent.Attribute("Type") ?? string.Empty;
            string expected = password;
            if (type.EndsWith("#PasswordDigest", StringComparison.Ordinal))
            {
                byte[] input = Convert.FromBase64String(Value(token, "Nonce"))
                    .Concat(Encoding.UTF8.GetBytes(Value(token, "Created")))
                    .Concat(Encoding.UTF8.GetBytes(password)).ToArray();
                using (SHA1 sha1 = SHA1.Create())
                    expected = Convert.ToBase64String(sha1.ComputeHash(input));
            }
            if (sent.Value != expected)
                throw new SoapFault("Sender", "FailedAuthentication");
        }
    }
}
