using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    public class RegistrationService : BaseService, IRegistrationService
    {
        public EIPResult Register(AppRegistrationInfo regInfo)
        {
            return null;
        }
        public EIPResult Unregister(AppRegistrationInfo regInfo)
        {
            return null;
        }
        private EIPResult UpdateRegistration(AppRegistrationInfo regInfo, int registrationId)
        {
            return null;
        }
        private EIPResult CreateRegistration(AppRegistrationInfo regInfo, bool register)
        {
            return null;
        }
        private EIPResult SetRegistration(AppRegistrationInfo regInfo, bool register)
        {
            return null;
        }
        private EIPResult ConfigureApplication(AppRegistrationInfo regInfo)
        {
            return null;
        }
        private EIPResult EnableApplication(AppRegistrationInfo regInfo)
        {
            return null;
        }
        private EIPResult DisableApplication(AppRegistrationInfo regInfo)
        {
            return null;
        }
        private bool TryResolveAddress(string hostAddress, out IPAddress address)
        {
            address = null;
            return true;
        }
        private IEIPSNMPQueryEngine CreateQueryEngine(AppRegistrationInfo regInfo)
        {
            return null;
        }
        private EIPResult<int> GetRegistrationId(string hostAddress)
        {
            return null;
        }
        private EIPWebServices.RegistrationService.PutRegistrationRequest CreatePutRegistrationRequest(string hostAddress)
        {
            return null;
        }
    }
}
