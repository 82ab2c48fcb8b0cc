using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Threading.Tasks;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    /// <summary>
    /// The copier and held-job web-API services from the factory against the print-management server stand-in
    /// </summary>
    public class WebApiServiceTests : IDisposable
    {
        private static readonly Guid TrustedServer = new Guid("6f1d2b6e-0c1a-4a8e-9d4b-2f9a1e7c5b30");
        private readonly RalnotecServer.RalnotecServer server = new RalnotecServer.RalnotecServer();
        private readonly ICopierWebApiService copier;

        public WebApiServiceTests()
        {
            server.Start(0, null);
            copier = new WebApiServiceFactory().CreateCopierService(server.BaseAddress);
        }

        public void Dispose()
        {
            server.Stop();
        }

        private async Task<ICopierWebApiService> SignedIn(string user, string password)
        {
            var service = new WebApiServiceFactory().CreateCopierService(server.BaseAddress);
            Assert.True(await service.AuthorizeAsync(PAAuthenticationOption.UserName, user, password));
            return service;
        }

        private static List<int> Ids(APIResult<ReleaseJobList> list)
        {
            return list.Data.PagedList.Select(j => j.SecureJobId).ToList();
        }

        [Fact]
        public async Task AuthorizeIssuesATokenThatTheCallsCarry()
        {
            Assert.False((await copier.GetUserAsync()).Success);
            Assert.False(await copier.AuthorizeAsync());
            Assert.False(await copier.AuthorizeAsync(PAAuthenticationOption.UserName, "alice", "wrong"));
            Assert.Equal("The user name or password is incorrect.", copier.LastAuthError);
            Assert.Equal(HttpStatusCode.BadRequest, copier.LastStatus);

            Assert.True(await copier.AuthorizeAsync(PAAuthenticationOption.UserName, "alice", "alice-pw"));
            Assert.Equal("alice", (await copier.GetUserAsync()).Data.UserName);
            // the services leave the process's certificate check as it was: a server's bad certificate is refused
            Assert.False(ServicePointManager.ServerCertificateValidationCallback?.Invoke(WebRequest.Create(server.BaseAddress), null, null, SslPolicyErrors.RemoteCertificateChainErrors) ?? false);

            server.Data.FindUser("bob").Password = "b&b=1 +ü";
            Assert.True(await new WebApiServiceFactory().CreateCopierService(server.BaseAddress).AuthorizeAsync(PAAuthenticationOption.UserName, "bob", "b&b=1 +ü"));

            var other = new WebApiServiceFactory().CreateCopierService(server.BaseAddress);
            Assert.True(await other.AuthorizeAsync(copier.Token, "ticket"));
            Assert.Equal(1, (await other.GetUserAsync()).Data.UserId);
            Assert.False(await other.AuthorizeAsync("not-issued"));
        }

        [Fact]
        public async Task ServicesKeepTheirOwnUsers()
        {
            var alice = await SignedIn("alice", "alice-pw");
            var bob = await SignedIn("bob", "bob-pw");
            Assert.NotEqual(alice.Token, bob.Token);
            Assert.Equal("alice", (await alice.GetUserAsync()).Data.UserName);
            Assert.Equal("bob", (await bob.GetUserAsync()).Data.UserName);
        }

        [Fact]
        public async Task AuthorizeServerImpersonatesOnlyForATrustedServer()
        {
            Assert.False(await copier.AuthorizeServerAsync(Guid.NewGuid(), 1));
            Assert.True(await copier.AuthorizeServerAsync(TrustedServer, 3));
            Assert.Equal("carol", (await copier.GetUserAsync()).Data.UserName);
        }

        [Fact]
        public async Task CopierLookupsAnswerTheServersData()
        {
            Assert.True((await copier.CanReachAsync()).Success);
            Assert.Equal("PIN", (await copier.GetSettingsAsync()).Data.PINLabel);
            Assert.Equal(new[] { "Letter", "A4", "Legal" }, (await copier.GetAllPaperSizesAsync()).Data.Select(s => s.SizeName));
            Assert.Equal(3, (await copier.GetCustomFieldsAsync()).Data.Count);
            Assert.Equal(new[] { "A-100", "A-200" }, (await copier.GetCustomFieldValuesAsync(2, 11)).Data.Select(v => v.Code));
            Assert.Equal("GLOBEX", (await copier.ValidateFieldValueAsync(1, 12)).Data.Code);
            Assert.Equal(23, (await copier.GetCustomFieldValueAsync(2, 12, "g-100")).Data.ValueId);
            Assert.Equal(13, (await copier.ValidateEncodedFieldValueAsync(1, "INITECH")).Data.ValueId);

            var search = (await copier.GetCustomFieldValuesAsync(new CustomFieldValueSearch { FieldId = 1, SearchFor = "t", PageNumber = 2, PageSize = 1 })).Data;
            Assert.Equal(2, search.PageCount);
            Assert.Equal("INITECH", search.MatchingValues.Single().Code);

            Assert.Equal("Obrefen Floor 2", (await copier.GetCopierAsync(PACopierType.ObrefenEmbedded, "OBR-0002")).Data.Name);
            Assert.Equal(new[] { "OBR-0001", "OBR-0003" }, (await copier.GetCopiersAsync(PACopierType.ObrefenEmbedded, "Floor 1")).Data.Select(c => c.CopierKey));
        }

        [Fact]
        public async Task AFailedAnswerGivesAFailedResultWithTheStatusAndMessage()
        {
            var unknownCode = await copier.GetCustomFieldValueAsync(1, 0, "NOPE");
            Assert.False(unknownCode.Success);
            Assert.True(unknownCode.NotFound);
            Assert.Equal("The field 1 has no value 'NOPE'.", unknownCode.Message);
            Assert.Null(unknownCode.Data);

            var unauthorized = await copier.GetUserInfoAsync();
            Assert.Equal(HttpStatusCode.Unauthorized, unauthorized.HttpStatus);
            Assert.False(unauthorized.Success);

            var found = await copier.GetCopierAsync(PACopierType.ObrefenEmbedded, "OBR-0001");
            Assert.True(found.Success);
            Assert.Equal(HttpStatusCode.OK, found.HttpStatus);
        }

        [Fact]
        public async Task NoServerGivesFailedResultsWithTheException()
        {
            server.Stop();
            Assert.False(await copier.AuthorizeAsync(PAAuthenticationOption.UserName, "alice", "alice-pw"));
            Assert.NotNull(copier.LastException);

            var settings = await copier.GetSettingsAsync();
            Assert.False(settings.Success);
            Assert.NotNull(settings.Exception);

            var count = await copier.GetReleaseJobCountForUserAsync();
            Assert.False(count.Success);
            Assert.NotNull(count.Exception);

            var login = await copier.AuthenticateUserAndStartSessionAsync("alice", "alice-pw", PAAuthenticationOption.UserName, "OBR-0001", PACopierType.ObrefenEmbedded, false);
            Assert.False(login.Success);
            Assert.NotNull(login.Exception);
        }

        [Fact]
        public async Task ABadgeSignsInWithItsCardNumberAndPin()
        {
            var card = await copier.GetCardNumberFromBadgeIdAsync("B-1002");
            Assert.Equal("1000200031", card.Data);
            Assert.False((await copier.GetCardNumberFromBadgeIdAsync("B-9999")).Success);

            var refused = await copier.AuthenticateUserAndStartSessionAsync(card.Data, "0000", PAAuthenticationOption.Card, "OBR-0001", PACopierType.ObrefenEmbedded, true);
            Assert.False(refused.Success);
            Assert.Equal("The user name or password is incorrect.", refused.Message);

            var session = await copier.AuthenticateUserAndStartSessionAsync(card.Data, "4321", PAAuthenticationOption.Card, "OBR-0001", PACopierType.ObrefenEmbedded, true);
            Assert.Equal("bob", session.Data.User.UserName);
            Assert.True(session.Data.User.ResetPassword);
            Assert.Equal("print01", session.Data.UserInformation.DefaultPrintServer);
            Assert.Equal(copier.Token, session.Data.OneSpanAuthenticationToken);
            Assert.Equal(2, (await copier.GetUserSessionAsync()).Data.User.UserId);
            Assert.Equal(new[] { 2 }, (await copier.GetUserInfoAsync()).Data.Groups);
        }

        [Fact]
        public async Task ResetPasswordAndRegisterCardChangeTheCredentials()
        {
            var bob = await SignedIn("bob", "bob-pw");
            Assert.True((await bob.ResetPasswordAsync("bob", "new-pw", PAAuthenticationOption.UserName)).Success);
            Assert.False((await bob.GetUserAsync()).Data.ResetPassword);
            Assert.False(await copier.AuthorizeAsync(PAAuthenticationOption.UserName, "bob", "bob-pw"));

            Assert.True((await bob.RegisterCardAsync(new CardCredentials { Data = "5550001", Password = "9999", DataEncoded = true })).Success);
            Assert.True(await copier.AuthorizeAsync(PAAuthenticationOption.Card, "5550001", "9999", true));
            Assert.Equal(HttpStatusCode.Conflict, (await bob.RegisterCardAsync(new CardCredentials { Data = "1000200030", DataEncoded = true })).HttpStatus);
        }

        [Fact]
        public async Task ASavedJobDebitsTheBalanceAndStarts()
        {
            var alice = await SignedIn("alice", "alice-pw");
            var job = new Job { DocumentName = "Copy", Costing = new JobCostDrivers { Copies = 2 } };
            job.Costing.PageSets.Add(new PageSet { PricingPaperSize = "Letter", Pages = 4 });
            job.Costing.PageSets.Add(new PageSet { PricingPaperSize = "Letter", Pages = 1, IsColor = true });

            var saved = await alice.SaveJobAsync(job);
            Assert.True(saved.Data.Valid);
            Assert.Equal(8.20m, saved.Data.BWBalanceRemaining);
            var refreshed = await alice.RefreshUserRestrictionAsync(1);
            Assert.Equal(8.20m, refreshed.Data.Allowance.BWBalanceRemaining);
            Assert.Equal(8.20m, refreshed.Data.Restriction.Balances.Single(b => !b.IsColor).Balance);

            job.Costing.PageSets[0].Pages = 40;
            var beyond = await alice.SaveJobAsync(job);
            Assert.False(beyond.Data.Valid);
            Assert.Equal(8.20m, beyond.Data.BWBalanceRemaining);

            var jobId = server.Data.SubmittedJobs.Single().Id;
            Assert.True((await alice.StartJob(jobId)).Success);
            Assert.True(server.Data.SubmittedJobs.Single().Started);
            Assert.False((await alice.StartJob(jobId + 1)).Success);
        }

        [Fact]
        public async Task TheSessionReleasesAndDeletesTheUsersHeldJobs()
        {
            await copier.InitializeCopierSessionAsync("OBR-0001", PACopierType.ObrefenEmbedded);
            var login = await copier.AuthenticateUserAndStartSessionAsync("alice", "alice-pw", PAAuthenticationOption.UserName, "OBR-0001", PACopierType.ObrefenEmbedded, false);
            var token = login.Data.OneSpanAuthenticationToken;

            Assert.Equal(new[] { 103, 102 }, Ids(await copier.GetJobsReleasableListAsync(1, token, 2, 0)));
            Assert.Equal(3, (await copier.GetJobsReleasableAsync(1, token)).Data.Count);

            var byCode = await copier.ReleaseJobForCode("222222");
            Assert.Equal("Floor 1 release", byCode.Data.ReleasedToQueueName);
            Assert.True((await copier.StartJob(byCode.Data.ReleasedJobId.Value)).Success);
            Assert.Equal(1, (await copier.ReleaseJobsForUser(1, new List<int> { 101 }, token)).Data.ReleasedCount);
            Assert.Equal(new[] { 103 }, (await copier.GetJobsReleasableAsync(1, token)).Data.Select(j => j.SecureJobId));
            Assert.True((await copier.DeleteSecureJobsForUser(1, new List<int> { 103 }, token)).Success);
            Assert.Empty((await copier.GetJobsReleasableAsync(1, token)).Data);
            Assert.Equal(2, server.Data.ReleasedJobs.Count);
        }

        [Fact]
        public async Task TheHeldJobApiReleasesAndDeletesAsItSays()
        {
            IReleaseJobWebApiService alice = await SignedIn("alice", "alice-pw");
            Assert.Equal(3, (await alice.GetReleaseJobCountForUserAsync()).Data);
            Assert.Equal(new[] { 101, 102 }, Ids(await alice.GetReleasableJobsForUserAndQueueAsync(1, 2, 0, true)));
            Assert.Equal(new[] { 101 }, Ids(await alice.GetReleasableJobsForUserAndQueueAsync(1, 2, 1, false)));
            Assert.Equal("Slides.pptx", (await alice.GetReleasableJobForUserAndQueueAsync(1, 102)).Data.DocumentName);
            Assert.False((await alice.GetReleasableJobForUserAndQueueAsync(1, 201)).Success);
            Assert.False((await alice.GetReleasableJobForUserAndQueueAsync(0, 101)).Success);

            Assert.True((await alice.ReleaseJobForUserAsync(101, 2)).Data.Success);
            Assert.False((await alice.ReleaseJobForUserAsync(101, 2)).Success);
            Assert.Equal(1, (await alice.ReleaseJobForCodeAsync(1, "333333")).Data.ReleasedCount);
            Assert.Equal(PAReleaseJobResult.Cancel, (await alice.ReleaseJobForCodeAsync(1, "444444")).Data.Result);
            Assert.Equal(1, (await alice.GetReleaseJobCountForUserAsync()).Data);
            Assert.Equal(1, (await alice.ReleaseAllJobsForUserAsync(1)).Data.ReleasedCount);
            Assert.Equal(0, (await alice.ReleaseJobsForUserAsync(new List<int> { 101 }, 1)).Data.ReleasedCount);

            Assert.True((await copier.AnonymousReleaseJobForCodeAsync(2, "444444")).Data.Success);
            Assert.Empty(server.Data.HeldJobs);
            Assert.Equal(new[] { 2, 1, 1, 2 }, server.Data.ReleasedJobs.Select(j => j.QueueId));
        }

        [Fact]
        public async Task TheHeldJobApiDeletesOneSeveralOrAll()
        {
            server.Data.HeldJobs.AddRange(new[] { 104, 105 }.Select(id => new RalnotecServer.HeldJob { UserId = 1, Job = new SecureQueueJob { SecureJobId = id, ReleasesRemaining = 1 } }));
            IReleaseJobWebApiService alice = await SignedIn("alice", "alice-pw");
            Assert.True((await alice.DeleteJobAsync(101)).Success);
            Assert.False((await alice.DeleteJobAsync(201)).Success);
            Assert.True((await alice.DeleteJobsAsync(new List<int> { 102, 104 })).Success);
            Assert.Equal(new[] { 103, 105 }, Ids(await alice.GetReleasableJobsForUserAndQueueAsync(1, 0, 0, false)));
            Assert.True((await alice.DeleteAllJobsForUserAsync()).Success);
            Assert.Equal(0, (await alice.GetReleaseJobCountForUserAsync()).Data);
            Assert.Equal(201, server.Data.HeldJobs.Single().Job.SecureJobId);
        }
    }
}
