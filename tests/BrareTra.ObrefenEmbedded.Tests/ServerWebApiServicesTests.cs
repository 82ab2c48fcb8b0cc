using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    /// <summary>
    /// The release, rules, secure, server and spool printer services of the factory against the server stand-in
    /// </summary>
    public class ServerWebApiServicesTests : IDisposable
    {
        private readonly RalnotecServer.RalnotecServer server = new RalnotecServer.RalnotecServer();
        private readonly WebApiServiceFactory factory = new WebApiServiceFactory();

        public ServerWebApiServicesTests()
        {
            server.Start(0, null);
        }

        public void Dispose()
        {
            server.Stop();
        }

        [Fact]
        public async Task ReleaseOfAnUnknownQueueOrJobFails()
        {
            var release = factory.CreateReleaseService(server.BaseAddress);

            var queue = await release.GetReleaseQueueAsync(99);
            Assert.False(queue.Success);
            Assert.Equal(HttpStatusCode.NotFound, queue.HttpStatus);

            var payload = new MemoryStream();
            var download = await release.GetPayloadForJobAsync("nosuchjob", payload);
            Assert.False(download.Success);
            Assert.Equal("Not Found", download.Message);
            Assert.Equal(0, payload.Length);
        }

        [Fact]
        public async Task ServerAnswersPingReloadsInfoStatisticsAndQueueStatus()
        {
            var service = factory.CreateServerService(server.BaseAddress);

            Assert.True((await service.PingAsync()).Success);
            Assert.True((await service.RefreshReadersAsync()).Success);
            Assert.True((await service.RefreshSpoolMonitorAsync()).Success);
            Assert.True((await service.RefreshServerAsync()).Success);
            Assert.True((await service.RefreshLicensingAsync()).Success);
            Assert.Equal(new[] { "assignments/readers/reload", "certificates/reload", "service/mdm/refresh", "service/spoolmanager/refresh" },
                server.Data.Reloads.Where(r => r.Value == 1).Select(r => r.Key).OrderBy(k => k, StringComparer.Ordinal));

            var info = await service.GetInfoAsync();
            Assert.Equal(server.Data.ServerInfo.Host, info.Data.Host);
            Assert.Equal(server.Data.ServerInfo.DefaultPayloadPath, info.Data.DefaultPayloadPath);

            var statistics = (await service.GetStatisticsAsync()).Data;
            Assert.Equal(server.Data.ApiServerId, statistics.ApiServerId);
            Assert.Equal(server.Data.Queues.Count, statistics.NumQueues);
            Assert.Equal(server.Data.HeldJobs.Count, statistics.NumUnreleasedSecureJobs);

            var status = (await service.GetQueuesStatus()).Data;
            Assert.Equal(server.Data.Queues.Select(q => q.QueueId), status.Select(s => s.QueueId));
            Assert.Equal(server.Data.Queues.Select(q => server.Data.QueuedJobs.Count(j => j.QueueId == q.QueueId)), status.Select(s => s.NumJobs));
        }

        [Fact]
        public async Task ServerChecksTheJobsPathAndSendsNoRequestWithoutOne()
        {
            var service = factory.CreateServerService(server.BaseAddress);

            Assert.True((await service.CanAccessJobsAsync(Path.GetTempPath())).Success);
            Assert.False((await service.CanAccessJobsAsync(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")))).Success);

            var notSet = await service.CanAccessJobsAsync("");
            Assert.False(notSet.Success);
            Assert.Equal("jobsPath not set.", notSet.Message);
            Assert.Equal((HttpStatusCode)0, notSet.HttpStatus);
        }

        [Fact]
        public async Task SpoolPrintersAreListedFoundAndSearchedAtTheRegistrysRestAddress()
        {
            var spool = factory.CreateSpoolPrinterService("http://127.0.0.1:9/");
            using (var key = Registry.LocalMachine.CreateSubKey(PARegistry.KeyPath))
            {
                key.SetValue(RegistryEntry.RALNOTEC_REST_API_URL.ToString(), server.RestAddress);
            }
            try
            {
                var printers = await spool.GetPrintersAsync();
                Assert.Equal(server.Data.SpoolPrinters.Select(p => p.Name), printers.Data.Select(p => p.Name));
                Assert.Equal(new[] { SpoolPrinterStatus.Idle, SpoolPrinterStatus.TonerLow, SpoolPrinterStatus.Error | SpoolPrinterStatus.PaperJam, SpoolPrinterStatus.Offline | SpoolPrinterStatus.DriverUpdateNeeded },
                    printers.Data.Select(p => p.Status).ToArray());

                ApiHelpers.SessionHandler.SessionCredentialVar = "session-1";
                PAApp.VIEWER = new object();
                var plotter = await spool.GetPrinterInfoAsync("Floor 2 Plotter");
                Assert.True(plotter.Success);
                Assert.Equal("print02", plotter.Data.Host);
                Assert.Equal("plot", plotter.Data.IPPortQueue);
                Assert.True(plotter.Data.IsRemoteConnection);

                var criteria = new SpoolPrinterSearchCriteria { SearchString = "floor", PagingInfo = new PagingInfo { SortColumn = "Location", SortDirection = "desc", PageIndex = 1, PageSize = 3 } };
                var found = await spool.SearchPrintersAsync(criteria);
                Assert.Equal(4, found.ROW_COUNT);
                Assert.False(found.HAS_MORE_ROWS);
                Assert.Equal(new[] { "Floor 1 LaserJet" }, found.Data.PageResults.Select(p => p.Name));
            }
            finally
            {
                ApiHelpers.SessionHandler.SessionCredentialVar = null;
                PAApp.VIEWER = null;
                using (var key = Registry.LocalMachine.CreateSubKey(PARegistry.KeyPath))
                {
                    key.DeleteValue(RegistryEntry.RALNOTEC_REST_API_URL.ToString(), false);
                }
            }
        }

        [Fact]
        public async Task RulesGiveTheSettingsOfAComputer()
        {
            var rules = factory.CreateRulesService(server.BaseAddress);

            var settings = await rules.GetClientSettingsAsync("ACCT-PC-01");

            Assert.True(settings.Success);
            Assert.Equal(PAAuthenticationOption.AutomaticServer, settings.Data.AuthenticationType);
            Assert.Equal(PADisconnectedOption.TrackSilent, settings.Data.DisconnectedJobOption);
            Assert.Equal("Accounting jobs wait for the server.", settings.Data.DisconnectedJobsMesg);
            Assert.True(settings.Data.PreAuthenticationRequired);
        }
    }
}
