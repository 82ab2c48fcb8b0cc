namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Details of an application to register on, or unregister from, a device.
    /// </summary>
    public class AppRegistrationInfo
    {
    }
}
