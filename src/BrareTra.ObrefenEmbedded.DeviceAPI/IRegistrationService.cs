/*
 * Declares registering and unregistering an application, both driven by one AppRegistrationInfo.
 */
namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    public interface IRegistrationService
    {
        EIPResult Register(AppRegistrationInfo regInfo);

        EIPResult Unregister(AppRegistrationInfo regInfo);
    }
}
