using BrareTra.ObrefenEmbedded.DeviceAPI;
using ObrefenDevice;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class DeviceServiceTests
    {
        [Fact]
        public void GetDeviceInformationReturnsTheDevicesDocument()
        {
            using (var device = new DeviceServer())
            {
                device.Start();
                var result = new DeviceService(false).GetDeviceInformation(device.Address);
                Assert.True(result.Status == ResultType.Success, result.Message);
                Assert.Contains("<SerialNumber>OBR123456</SerialNumber>", result.Result.Information);
            }
        }
    }
}
