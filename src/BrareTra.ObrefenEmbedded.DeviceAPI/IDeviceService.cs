/*
 * Declares device operations keyed by a host address string: reading device information, logging a
 * session in and out, and fetching completed accounting jobs, each returned inside an EIPResult.
 */
using System.Collections.Generic;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    public interface IDeviceService
    {
        #region Account and Login Operations

        EIPResult<DeviceInformation> GetDeviceInformation(string hostAddress);
        
        EIPResult LoginToDevice(string hostAddress, string sessionId);

        EIPResult LogoutFromDevice(string hostAddress, string sessionId);

        #endregion

        #region Job Operations

        EIPResult<List<AccountingJob>> GetCompletedJobs(string mfpIPAddress);

        #endregion
    }
}
