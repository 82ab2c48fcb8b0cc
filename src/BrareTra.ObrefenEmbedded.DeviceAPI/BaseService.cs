using System;
using System.Net;
using System.ServiceModel;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Base of the services working with a device's EIP web services.
    /// </summary>
    public abstract class BaseService
    {
        /// <summary>
        /// Creates a service that reaches the device's web services over https.
        /// </summary>
        protected BaseService()
            : this(true)
        {
        }

        /// <summary>
        /// Creates a service.
        /// </summary>
        /// <param name="sslServices">Whether the device's web services are reached over https</param>
        protected BaseService(bool sslServices)
        {
            SSLServices = sslServices;
        }

        /// <summary>
        /// Whether the device's web services are reached over https.
        /// </summary>
        protected bool SSLServices { get; private set; }

        /// <summary>
        /// Result status matching an exception met while calling a device.
        /// </summary>
        /// <param name="ex">Exception met</param>
        /// <returns>CopierError for a fault sent by the device, CannotReach when the device could not be reached, UnexpectedError otherwise.</returns>
        protected static ResultType GetResultType(Exception ex)
        {
            if (ex is FaultException)
                return ResultType.CopierError;
            if (ex is CommunicationException || ex is TimeoutException || ex is WebException)
                return ResultType.CannotReach;
            return ResultType.UnexpectedError;
        }

        /// <summary>
        /// Closes a web service client, aborting it when it cannot be closed.
        /// </summary>
        /// <param name="client">Client to close</param>
        protected internal static void CloseClient(ICommunicationObject client)
        {
            if (client == null)
                return;
            try
            {
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }
    }
}
