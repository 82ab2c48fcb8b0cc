/*
 * Registers or unregisters an application on a device. It checks that the host name resolves, then
 * looks up the checksum of any registration with the same name, and creates, updates or deletes
 * that entry through the registration web service. Registering then sets the access configuration
 * and turns on convenience authentication over SNMP, pointed at the application's server;
 * unregistering turns it off before deleting the entry. Each web call opens its own client, sends
 * a username token built from the admin credentials, closes the client in a finally block, and
 * turns any exception into an EIPResult through GetResultType. A failure after the entry itself
 * has been stored or deleted is reported as SuccessWithErrors.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml;
using BrareTra.ObrefenEmbedded.Common;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    public class RegistrationService : BaseService, IRegistrationService
    {
        public RegistrationService()
        {
        }

        public RegistrationService(bool sslServices)
            : base(sslServices)
        {
        }

        public EIPResult Register(AppRegistrationInfo regInfo)
        {
            return SetRegistration(regInfo, true);
        }
        public EIPResult Unregister(AppRegistrationInfo regInfo)
        {
            return SetRegistration(regInfo, false);
        }
        /// <summary>
        /// Sends the same entry fields as a new registration, along with the checksum from
        /// GetRegistrationId, so the device updates that version of the entry. Unlike
        /// CreateRegistration, it leaves IsDisabled unset.
        /// </summary>
        private EIPResult UpdateRegistration(AppRegistrationInfo regInfo, int registrationId)
        {
            EIPWebServices.RegistrationService.CUIRegistrationPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateRegistrationClient(regInfo.HostAddress, SSLServices);
                client.UpdateRegistration(
                    new EIPWebServices.RegistrationService.SecurityHeaderType { Any = CreateUsernameToken(regInfo) },
                    new EIPWebServices.RegistrationService.UpdateRegistrationRequest { entry = CreatePutRegistrationRequest(regInfo).entry, checksum = registrationId });
                return new EIPResult();
            }
            catch (Exception ex)
            {
                return new EIPResult(GetResultType(ex), ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
        }
        /// <summary>
        /// SetRegistration calls this only on its register path, so in practice register is true
        /// and the new entry is stored enabled.
        /// </summary>
        private EIPResult CreateRegistration(AppRegistrationInfo regInfo, bool register)
        {
            EIPWebServices.RegistrationService.CUIRegistrationPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateRegistrationClient(regInfo.HostAddress, SSLServices);
                EIPWebServices.RegistrationService.PutRegistrationRequest request = CreatePutRegistrationRequest(regInfo);
                // the new entry is enabled when the application is registered
                request.entry.IsDisabled = !register;
                // Under the usual XML serializer convention, IsDisabled is written to the request
                // only when this flag is true.
                request.entry.IsDisabledSpecified = true;
                client.PutRegistration(new EIPWebServices.RegistrationService.SecurityHeaderType { Any = CreateUsernameToken(regInfo) }, request);
                return new EIPResult();
            }
            catch (Exception ex)
            {
                return new EIPResult(GetResultType(ex), ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
        }
        private EIPResult SetRegistration(AppRegistrationInfo regInfo, bool register)
        {
            IPAddress address;
            // The resolved address is not used afterwards. The check only stops the work early,
            // with CannotReach, when the host name cannot be resolved.
            if (!TryResolveAddress(regInfo.HostAddress, out address))
                return new EIPResult(ResultType.CannotReach, "Cannot resolve the device address " + regInfo.HostAddress);

            EIPResult result;
            // NoApplication means no entry has this exact name. Any other status that is not
            // Success, such as a connection error, is returned unchanged by both branches.
            EIPResult<int> registrationId = GetRegistrationId(regInfo);
            if (register)
            {
                if (registrationId.Status == ResultType.NoApplication)
                    result = CreateRegistration(regInfo, register);
                else if (registrationId.Status == ResultType.Success)
                    result = UpdateRegistration(regInfo, registrationId.Result);
                else
                    return registrationId;
                // If storing the entry failed, no configuration step runs and that error is
                // returned.
                if (result.Status != ResultType.Success)
                    return result;
                // EnableApplication runs only if ConfigureApplication succeeded. A failure in
                // either step becomes SuccessWithErrors with that step's message, because the
                // registration entry already exists.
                result = ConfigureApplication(regInfo);
                if (result.Status == ResultType.Success)
                    result = EnableApplication(regInfo);
                return result.Status == ResultType.Success ? result : new EIPResult(ResultType.SuccessWithErrors, result.Message);
            }
            // Unregistering needs an existing entry, because its checksum is required for the
            // delete. NoApplication goes back to the caller unchanged.
            if (registrationId.Status != ResultType.Success)
                return registrationId;

            // This result is not checked before the delete, so the entry is removed even when SNMP
            // disabling fails. That failure shows up later as SuccessWithErrors, unless the delete
            // itself throws, in which case the delete error is returned instead.
            result = DisableApplication(regInfo);
            EIPWebServices.RegistrationService.CUIRegistrationPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateRegistrationClient(regInfo.HostAddress, SSLServices);
                client.DeleteRegistration(
                    new EIPWebServices.RegistrationService.SecurityHeaderType { Any = CreateUsernameToken(regInfo) },
                    new EIPWebServices.RegistrationService.DeleteRegistrationRequest { name = regInfo.Name, checksum = registrationId.Result });
            }
            catch (Exception ex)
            {
                return new EIPResult(GetResultType(ex), ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
            return result.Status == ResultType.Success ? result : new EIPResult(ResultType.SuccessWithErrors, result.Message);
        }
        private EIPResult ConfigureApplication(AppRegistrationInfo regInfo)
        {
            EIPWebServices.AccessConfigurationService.AccessConfigPortClient client = null;
            try
            {
                // Sets the application's access display to xeLOCKED, using the same admin token as
                // the registration calls.
                client = ObrefenServiceClientFactory.CreateAccessConfigClient(regInfo.HostAddress, SSLServices);
                // the application is reached by the users who logged in through convenience authentication
                client.SetAccessConfigInfo(
                    new EIPWebServices.ObrefenApp.SecurityHeaderType { Any = CreateUsernameToken(regInfo) },
                    new EIPWebServices.AccessConfigurationService.SetAccessConfigInfoRequest
                    {
                        ApplicationName = regInfo.Name,
                        AccessInfo = new EIPWebServices.AccessConfigurationService.AccessConfigInfo { AccessDisplay = EIPWebServices.AccessConfigurationService.AccessDisplayType.xeLOCKED },
                    });
                return new EIPResult();
            }
            catch (Exception ex)
            {
                return new EIPResult(GetResultType(ex), ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
        }
        private EIPResult EnableApplication(AppRegistrationInfo regInfo)
        {
            // The SNMP engine uses the read and write communities from EmbeddedConfig and the same
            // SSL setting as the web services.
            IEIPSNMPQueryEngine engine = CreateQueryEngine(regInfo);
            if (!engine.Connect())
                return new EIPResult(ResultType.CannotReach, "The device " + regInfo.HostAddress + " does not answer SNMP queries");

            // regInfo.Url must be an absolute URI. Otherwise the Uri constructor throws, and
            // nothing in this method catches it.
            string serverHost = new Uri(regInfo.Url).Host;
            IPAddress serverAddress;
            var config = new EIPSNMPConvenienceAuthConfig
            {
                IsEnabled = true,
                HostName = serverHost,
                IPAddress = TryResolveAddress(serverHost, out serverAddress) ? serverAddress.ToString() : null,
                ServerPath = regInfo.AuthenticationPath,
                Title = regInfo.AuthenticationTitle,
                Prompt = regInfo.AuthenticationPrompt,
            };
            return config.Store(engine)
                ? new EIPResult()
                : new EIPResult(ResultType.CopierError, "The device did not take the convenience authentication settings");
        }
        private EIPResult DisableApplication(AppRegistrationInfo regInfo)
        {
            IEIPSNMPQueryEngine engine = CreateQueryEngine(regInfo);
            if (!engine.Connect())
                return new EIPResult(ResultType.CannotReach, "The device " + regInfo.HostAddress + " does not answer SNMP queries");

            // The current settings are read first so that Store writes them back with only
            // IsEnabled changed. The server, path, title and prompt are left as the device had
            // them.
            var config = new EIPSNMPConvenienceAuthConfig();
            config.Get(engine);
            config.IsEnabled = false;
            return config.Store(engine)
                ? new EIPResult()
                : new EIPResult(ResultType.CopierError, "The device did not take the convenience authentication settings");
        }
        private bool TryResolveAddress(string hostAddress, out IPAddress address)
        {
            address = null;
            Uri uri;
            if (!Uri.TryCreate("http://" + hostAddress, UriKind.Absolute, out uri))
                return false;
            // A literal IP address is accepted as it is, with no DNS lookup.
            if (IPAddress.TryParse(uri.DnsSafeHost, out address))
                return true;
            try
            {
                IPAddress[] addresses = Dns.GetHostAddresses(uri.DnsSafeHost);
                // An IPv4 address is preferred; otherwise the first address of any family is used.
                // An empty result leaves address null, so the method returns false.
                address = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                return address != null;
            }
            catch (SocketException)
            {
                // Only SocketException counts as "cannot resolve"; any other exception from the
                // lookup propagates to the caller.
                return false;
            }
        }
        private IEIPSNMPQueryEngine CreateQueryEngine(AppRegistrationInfo regInfo)
        {
            return new EIPSNMPQueryEngine(regInfo.HostAddress, SSLServices, EmbeddedConfig.Instance.SNMPReadCommunity, EmbeddedConfig.Instance.SNMPWriteCommunity);
        }
        private EIPResult<int> GetRegistrationId(AppRegistrationInfo regInfo)
        {
            EIPWebServices.RegistrationService.CUIRegistrationPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateRegistrationClient(regInfo.HostAddress, SSLServices);
                EIPWebServices.RegistrationService.ListRegistrationsResponseElement[] registrations =
                    client.ListRegistrations(new EIPWebServices.RegistrationService.ListRegistrationsRequest());
                // Names are compared with string ==, which is exact and case-sensitive. A null
                // list is treated the same as no match.
                if (registrations == null || !registrations.Any(r => r.name == regInfo.Name))
                    return new EIPResult<int>(ResultType.NoApplication, regInfo.Name + " is not registered on " + regInfo.HostAddress);

                // the registration's checksum identifies the version to update or delete
                EIPWebServices.RegistrationService.GetRegistrationResponse registration =
                    client.GetRegistration(new EIPWebServices.RegistrationService.GetRegistrationRequest { name = regInfo.Name });
                // This checksum becomes the checksum field of the later UpdateRegistrationRequest
                // or DeleteRegistrationRequest.
                return new EIPResult<int>(registration.checksum);
            }
            catch (Exception ex)
            {
                return new EIPResult<int>(GetResultType(ex), ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
        }
        /// <summary>
        /// CreateRegistration and UpdateRegistration both use this, so both send the same four
        /// fields taken from regInfo.
        /// </summary>
        private EIPWebServices.RegistrationService.PutRegistrationRequest CreatePutRegistrationRequest(AppRegistrationInfo regInfo)
        {
            return new EIPWebServices.RegistrationService.PutRegistrationRequest
            {
                entry = new EIPWebServices.RegistrationService.Registration
                {
                    Name = regInfo.Name,
                    Description = regInfo.Description,
                    VendorName = regInfo.VendorName,
                    Url = regInfo.Url,
                },
            };
        }

        // The device administrator's WS-Security username token (password digest), the content of a Security header.
        private static XmlElement[] CreateUsernameToken(AppRegistrationInfo regInfo)
        {
            // Because the document starts empty, the written token element becomes its root.
            // Disposing the writer at the end of the using block commits that content before
            // DocumentElement is read, and the element is returned as the single-element array
            // that fills the Security header's Any.
            var document = new XmlDocument();
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
            {
                new UsernameSecurityTokenSerializer(MessageSecurityVersion.Default.SecurityTokenVersion)
                    .WriteToken(writer, new UsernameToken(regInfo.AdminUserName, regInfo.AdminPassword));
            }
            return new[] { document.DocumentElement };
        }
    }
}
