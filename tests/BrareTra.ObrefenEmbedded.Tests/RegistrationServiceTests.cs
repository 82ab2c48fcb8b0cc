using System.Linq;
using BrareTra.ObrefenEmbedded.DeviceAPI;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig;
using Newtonsoft.Json.Linq;
using ObrefenDevice;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class RegistrationServiceTests
    {
        private const string ConvenienceAuthOid = "1.3.6.1.4.1.253.8.74.4.1.1.";

        private static AppRegistrationInfo ReleaseApp(string hostAddress, string adminPassword = "1111")
        {
            return new AppRegistrationInfo
            {
                HostAddress = hostAddress,
                AdminUserName = "admin",
                AdminPassword = adminPassword,
                Name = "RALNOTEC Release",
                Description = "Release held jobs",
                VendorName = "BrareTra",
                Url = "http://127.0.0.1:8085/obrefen/release",
                AuthenticationPath = "/obrefen/auth",
                AuthenticationTitle = "RALNOTEC",
                AuthenticationPrompt = "Swipe your card",
            };
        }

        private static JToken Registration(DeviceServer device, string name)
        {
            return device.State["registrations"].SingleOrDefault(r => (string)r["entry"]["Name"] == name);
        }

        private static string Snmp(DeviceServer device, int item)
        {
            return (string)device.State["snmp"][ConvenienceAuthOid + item + ".0"]["value"];
        }

        [Fact]
        public void RegisterCreatesAndSetsUpTheApplicationThenUpdatesIt()
        {
            using (var device = new DeviceServer())
            {
                device.Start();
                var service = new RegistrationService(false);
                AppRegistrationInfo app = ReleaseApp(device.Address);

                EIPResult result = service.Register(app);

                Assert.True(result.Status == ResultType.Success, result.Message);
                JToken entry = Registration(device, app.Name)["entry"];
                Assert.Equal(new[] { app.Description, app.VendorName, app.Url, "false" },
                    new[] { "Description", "VendorName", "Url", "IsDisabled" }.Select(f => (string)entry[f]));
                Assert.Equal("xeLOCKED", (string)device.State["accessConfig"][app.Name]["AccessDisplay"]);
                Assert.Equal(new[] { "1", "127.0.0.1", "127.0.0.1", app.AuthenticationPath, app.AuthenticationTitle, app.AuthenticationPrompt },
                    Enumerable.Range(1, 6).Select(i => Snmp(device, i)));

                app.Description = "Release and delete held jobs";
                result = service.Register(app);

                Assert.True(result.Status == ResultType.Success, result.Message);
                Assert.Equal(app.Description, (string)Registration(device, app.Name)["entry"]["Description"]);
                Assert.Equal(2, device.State["registrations"].Count());
            }
        }

        [Fact]
        public void UnregisterDisablesAndDeletesTheApplicationThenFindsNone()
        {
            using (var device = new DeviceServer())
            {
                AppRegistrationInfo app = ReleaseApp(null);
                device.State["registrations"].Last.AddAfterSelf(JObject.FromObject(new { entry = new { Name = app.Name, Url = app.Url }, checksum = 7 }));
                device.State["snmp"][ConvenienceAuthOid + "1.0"]["value"] = "1";
                device.Start();
                app.HostAddress = device.Address;
                var service = new RegistrationService(false);

                EIPResult result = service.Unregister(app);

                Assert.True(result.Status == ResultType.Success, result.Message);
                Assert.Null(Registration(device, app.Name));
                Assert.NotNull(Registration(device, "Scan to Cloud"));
                Assert.Equal("2", Snmp(device, 1));
                Assert.Equal(ResultType.NoApplication, service.Unregister(app).Status);
            }
        }

        [Fact]
        public void FailuresOfTheDeviceAndOfItsAddress()
        {
            using (var device = new DeviceServer())
            {
                device.Start();
                var service = new RegistrationService(false);

                Assert.Equal(ResultType.CannotReach, service.Register(ReleaseApp("no-such-device.invalid")).Status);
                Assert.Equal(ResultType.CopierError, service.Register(ReleaseApp(device.Address, "wrong")).Status);
                Assert.Null(Registration(device, "RALNOTEC Release"));
            }
        }
    }
}
