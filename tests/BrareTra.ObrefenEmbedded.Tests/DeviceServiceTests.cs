using System;
using System.Linq;
using BrareTra.ObrefenEmbedded.DeviceAPI;
using Newtonsoft.Json.Linq;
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

        [Fact]
        public void ADeviceThatIsNotListeningCannotBeReached()
        {
            var result = new DeviceService(false).GetDeviceInformation("127.0.0.1:" + DeviceServer.FreePort());

            Assert.Equal(ResultType.CannotReach, result.Status);
            Assert.Null(result.Result);
        }

        [Fact]
        public void LoginThenLogoutSucceedsAndALogoutWithoutLoginCarriesTheDevicesFault()
        {
            using (var device = new DeviceServer())
            {
                device.Start();
                var service = new DeviceService(false);

                Assert.Equal(ResultType.Success, service.LoginToDevice(device.Address, "session-1").Status);
                Assert.Equal(ResultType.Success, service.LogoutFromDevice(device.Address, "session-1").Status);
                var again = service.LogoutFromDevice(device.Address, "session-1");

                Assert.Equal(ResultType.CopierError, again.Status);
                Assert.Contains("No such session: session-1", again.Message);
            }
        }

        [Fact]
        public void GetCompletedJobsReturnsEveryJobWithItsPropertiesAndBlocks()
        {
            using (var device = new DeviceServer())
            {
                device.Start();
                var result = new DeviceService(false).GetCompletedJobs(device.Address);

                Assert.Equal(ResultType.Success, result.Status);
                Assert.Equal(new[] { "1042", "1043", "1044" }, result.Result.Select(j => j.Id));
                AccountingJob copy = result.Result[0];
                Assert.Equal("alice", copy.Owner);
                Assert.Equal("copy", copy.JobType);
                Assert.Equal("Quarterly \"Q1\" report", copy.JobName);
                Assert.True(copy.IsDuplex);
                Assert.Equal(new DateTime(2024, 3, 5, 14, 22, 10), copy.CompletionTime);
                Assert.Equal(8, copy.PropertyCount);
                AccountingJobImageBlock image = copy.ImageBlocks.Single();
                Assert.Equal(new[] { 210, 297, 2, 3, 1, 12, 845 },
                    new[] { image.WidthMM, image.HeightMM, image.SheetsProduced, image.BWImpressions, image.ColorImpressions, image.ScanTime, image.ImageSizeKB });
                AccountingJob print = result.Result[1];
                Assert.False(print.IsDuplex);
                Assert.Empty(print.ImageBlocks);
                AccountingJobMediaBlock media = print.MediaBlocks[1];
                Assert.Equal(new object[] { "heavyweight", "blue", 297, 420, 1, 0, 1, 2 },
                    new object[] { media.Type, media.PaperColor, media.WidthMM, media.HeightMM, media.SheetsProduced, media.BWImpressions, media.ColorImpressions, media.TieredBillingImpressions });
                Assert.Equal(2, result.Result[2].Properties.Single(p => p.Name == "image-block").Values.Count);
            }
        }

        [Theory]
        [InlineData("2024-03-05 7:05:09", "2024-03-05T07:05:09")]
        [InlineData("2024-03-05T07:05:09", "2024-03-05T07:05:09")]
        [InlineData("2024-02-30 07:05:09", null)]
        [InlineData("2024-03-05 24:00:00", null)]
        [InlineData("2024-03-05 07:05", null)]
        public void CompletionTimeIsReadFromADateAndATimeOfDay(string completed, string expected)
        {
            AccountingJob job = ReadOneJob(new JObject { ["date-time-at-completed"] = completed });

            Assert.Equal(expected == null ? default(DateTime) : DateTime.Parse(expected), job.CompletionTime);
        }

        [Fact]
        public void MissingOrNonNumericBlockPartsTakeTheirDefaults()
        {
            AccountingJob job = ReadOneJob(new JObject
            {
                ["image-block"] = "210,x,,3",
                ["media-block"] = ",blue,99999999999,297,2",
            });

            AccountingJobImageBlock image = job.ImageBlocks.Single();
            Assert.Equal(new[] { 210, 0, 0, 3, 0, 0, 0 },
                new[] { image.WidthMM, image.HeightMM, image.SheetsProduced, image.BWImpressions, image.ColorImpressions, image.ScanTime, image.ImageSizeKB });
            AccountingJobMediaBlock media = job.MediaBlocks.Single();
            Assert.Null(media.Type);
            Assert.Equal("blue", media.PaperColor);
            Assert.Equal(new[] { 0, 297, 2, 0 }, new[] { media.WidthMM, media.HeightMM, media.SheetsProduced, media.TieredBillingImpressions });
        }

        private static AccountingJob ReadOneJob(JObject job)
        {
            using (var device = new DeviceServer())
            {
                device.State["completedJobs"] = new JArray(job);
                device.Start();
                return new DeviceService(false).GetCompletedJobs(device.Address).Result.Single();
            }
        }
    }
}
