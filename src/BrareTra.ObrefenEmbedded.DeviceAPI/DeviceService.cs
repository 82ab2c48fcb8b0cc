using System;
using System.Collections.Generic;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Device information, session login/logout and completed jobs of a device, through its EIP web services.
    /// </summary>
    public class DeviceService : BaseService, IDeviceService
    {
        /// <summary>
        /// Creates the device service.
        /// </summary>
        /// <param name="sslServices">Whether the device's web services are reached over https</param>
        public DeviceService(bool sslServices)
            : base(sslServices)
        {
        }

        /// <summary>
        /// Reads the information a device reports about itself.
        /// </summary>
        /// <param name="hostAddress">Address of the device</param>
        /// <returns>The device information, or the status of the failure.</returns>
        public EIPResult<DeviceInformation> GetDeviceInformation(string hostAddress)
        {
            DeviceConfigurationPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateDeviceConfigurationClient(hostAddress, SSLServices);
                DeviceInformationResponse response = client.GetDeviceInformation(new GetDeviceInformationRequest());
                return new EIPResult<DeviceInformation>(new DeviceInformation { Information = response.Information });
            }
            catch (Exception ex)
            {
                return new EIPResult<DeviceInformation>(GetResultType(ex), ex.Message);
            }
            finally
            {
                CloseClient(client);
            }
        }

        /// <summary>
        /// Logs a session in at the device.
        /// </summary>
        /// <param name="hostAddress">Address of the device</param>
        /// <param name="sessionId">Identifier of the session to log in</param>
        /// <returns>The status of the login.</returns>
        public EIPResult LoginToDevice(string hostAddress, string sessionId)
        {
            SmartAuthenticationDevicePortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateAuthenticationClient(hostAddress, SSLServices);
                client.InitiateLogin(new InitiateLoginRequest { SessionID = sessionId });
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
        /// Logs a session out at the device.
        /// </summary>
        /// <param name="hostAddress">Address of the device</param>
        /// <param name="sessionId">Identifier of the session to log out</param>
        /// <returns>The status of the logout.</returns>
        public EIPResult LogoutFromDevice(string hostAddress, string sessionId)
        {
            SmartAuthenticationDevicePortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateAuthenticationClient(hostAddress, SSLServices);
                client.ForceLogout(new ForceLogoutRequest { SessionID = sessionId });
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
        /// Reads the jobs the device has completed, from its job accounting data.
        /// </summary>
        /// <param name="mfpIPAddress">Address of the device</param>
        /// <returns>The completed jobs, or the status of the failure.</returns>
        public EIPResult<List<AccountingJob>> GetCompletedJobs(string mfpIPAddress)
        {
            try
            {
                JobAccountingClient client = ObrefenServiceClientFactory.CreateJobAccountingClient(mfpIPAddress, SSLServices);
                return new EIPResult<List<AccountingJob>>(client.GetJobAccountingInformation());
            }
            catch (Exception ex)
            {
                return new EIPResult<List<AccountingJob>>(GetResultType(ex), ex.Message);
            }
        }
    }
}
