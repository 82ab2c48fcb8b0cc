using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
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

        private async Task<IReleaseWebApiService> ReleaseServiceOfAsync(string userName, string password)
        {
            var release = factory.CreateReleaseService(server.BaseAddress);
            Assert.True(await release.AuthorizeAsync(PAAuthenticationOption.UserName, userName, password));
            return release;
        }

        [Fact]
        public async Task ReleaseReadsQueuesAndPayloadAndDeletesTheJobsOfAQueue()
        {
            var release = await ReleaseServiceOfAsync("alice", "alice-pw");
            var job = server.Data.QueuedJobs.First(j => j.UserId == 1);

            var queue = await release.GetReleaseQueueAsync(job.QueueId);
            Assert.True(queue.Success);
            Assert.Equal("Floor 1 release", queue.Data.FriendlyName);

            var queues = await release.GetReleaseQueuesForUserAsync();
            Assert.Equal(new[] { job.QueueId }, queues.Data.Select(q => q.QueueId));

            var payload = new MemoryStream();
            Assert.True((await release.GetPayloadForJobAsync(job.JobIdentifier, payload)).Success);
            Assert.Equal(job.Payload, payload.ToArray());

            Assert.True((await release.DeleteJobsForQueueAsync(job.QueueId)).Success);
            Assert.DoesNotContain(server.Data.QueuedJobs, j => j.QueueId == job.QueueId);
            Assert.Empty((await release.GetReleaseQueuesForUserAsync()).Data);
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

            // a failed download gives its connection back, so the requests after a few are still answered
            var later = Task.Run(async () =>
            {
                for (var i = 0; i < 3; i++)
                    await release.GetPayloadForJobAsync("nosuchjob", new MemoryStream());
                return await release.GetReleaseQueueAsync(99);
            });
            Assert.Same(later, await Task.WhenAny(later, Task.Delay(10000)));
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
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BrareTra\RALNOTEC"))
            {
                key.SetValue(RegistryEntry.RALNOTEC_REST_API_URL.ToString(), server.RestAddress);
            }
            try
            {
                var printers = await spool.GetPrintersAsync();
                Assert.Equal(server.Data.SpoolPrinters.Select(p => p.Name), printers.Data.Select(p => p.Name));
                Assert.Equal(new[] { SpoolPrinterStatus.Idle, SpoolPrinterStatus.TonerLow, SpoolPrinterStatus.Error | SpoolPrinterStatus.PaperJam, SpoolPrinterStatus.Offline | SpoolPrinterStatus.DriverUpdateNeeded },
                    printers.Data.Select(p => p.Status).ToArray());
                Assert.Equal(new[] { "IDLE", "TONER LOW", "ERROR, PAPER JAM", "OFFLINE, DRIVER UPDATE NEEDED" }, printers.Data.Select(p => EnumTranslator.Translate(p.Status)));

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
                server.Data.SpoolPrinters[3].Location = "Floor 2 A/B?";
                criteria = new SpoolPrinterSearchCriteria { SearchString = "A/B?", PagingInfo = new PagingInfo { SortColumn = "Name", SortDirection = "asc", PageSize = 10 } };
                Assert.Equal(new[] { "Floor 2 Mono" }, (await spool.SearchPrintersAsync(criteria)).Data.PageResults.Select(p => p.Name));
            }
            finally
            {
                ApiHelpers.SessionHandler.SessionCredentialVar = null;
                PAApp.VIEWER = null;
                using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BrareTra\RALNOTEC"))
                {
                    key.DeleteValue(RegistryEntry.RALNOTEC_REST_API_URL.ToString(), false);
                }
            }
        }

        private static JobSubmission LetterJob(int userId, int colorPages)
        {
            var job = new JobSubmission { UserId = userId, DocumentName = "Brochure.pdf", Costing = new JobCostDrivers { Copies = 2 } };
            job.Costing.PageSets.Add(new PageSet { PaperSize = "Letter", IsColor = true, Pages = colorPages, Sheets = colorPages });
            return job;
        }

        [Fact]
        public async Task RulesProcessAJobAgainstTheUsersBalanceAndRecordItsCancellation()
        {
            var rules = factory.CreateRulesService(server.BaseAddress);
            var affordable = LetterJob(1, 3);
            var tooDear = LetterJob(1, 11);

            var processed = await rules.ProcessJobAsync(affordable, PAJobProcessingStage.JobInitialization, PAJobProcessingStage.JobSave);
            Assert.True(processed.Success);
            Assert.Equal(PAJobProcessingStage.JobSave, processed.Data.ProcessedToStage);
            Assert.Equal(PAJobCancellationReason.None, processed.Data.CancelReason);

            var refused = await rules.ProcessJobAsync(tooDear, PAJobProcessingStage.JobInitialization, PAJobProcessingStage.JobSave);
            Assert.Equal(PAJobProcessingStage.JobWithUserInfo, refused.Data.ProcessedToStage);
            Assert.Equal(PAJobCancellationReason.ZeroBalance, refused.Data.CancelReason);
            Assert.Equal(PAJobMessageType.CancelJob, refused.Data.Messages.Single().Type);

            Assert.True((await rules.AddJobCancelEventAsync(affordable, PAJobCancellationReason.User, "Cancelled at the popup")).Success);
            var cancelled = server.Data.ProcessedJobs.Single(p => p.TrackingNumber == affordable.PAJobStatus.TrackingNumber);
            Assert.True(cancelled.Cancelled);
            Assert.Equal(PAJobCancellationReason.User, cancelled.CancelReason);
            Assert.Equal("Cancelled at the popup", cancelled.CancelEvent);

            var unknown = await rules.AddJobCancelEventAsync(LetterJob(1, 1), PAJobCancellationReason.User, "never processed");
            Assert.False(unknown.Success);
            Assert.Equal(HttpStatusCode.NotFound, unknown.HttpStatus);
        }

        [Fact]
        public async Task SecureMobileJobBecomesAHeldJobOfItsUserWithItsReleaseCode()
        {
            var secure = factory.CreateSecureService(server.BaseAddress);
            var mobileJob = new MobileJob
            {
                SubmittedByUserId = 1, SubmittedToQueueId = 1, SubmittedFrom = "phone", DocumentName = "Boarding pass.pdf",
                Copies = 1, IsColor = true, PageSets = new List<PageSet> { new PageSet { PaperSize = "Letter", IsColor = true, Pages = 1, Sheets = 1 } }
            };

            var submitted = await secure.SubmitMobileJobAsync(mobileJob);
            Assert.True(submitted.Success);
            Assert.Matches("^[0-9]{6}$", submitted.Data.ReleaseCode);

            var release = await ReleaseServiceOfAsync("alice", "alice-pw");
            var held = (await release.GetReleasableJobsForUserAndQueueAsync(1)).Data.PagedList.Single(j => j.SecureJobId == submitted.Data.SecureJobId);
            Assert.Equal("Boarding pass.pdf", held.DocumentName);
            Assert.True(held.ColorJob);

            Assert.True((await release.ReleaseJobForCodeAsync(1, submitted.Data.ReleaseCode)).Success);
            Assert.DoesNotContain((await release.GetReleasableJobsForUserAndQueueAsync(1)).Data.PagedList, j => j.SecureJobId == submitted.Data.SecureJobId);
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
