using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrareTra.ObrefenEmbedded.Session;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    /// <summary>
    /// The Obrefen copier session through the copier web-API service against the print-management server stand-in
    /// </summary>
    public class EmbeddedSessionTests : IDisposable
    {
        private const string MfpAdminPassword = "mfp-admin";
        private readonly RalnotecServer.RalnotecServer server = new RalnotecServer.RalnotecServer();
        private readonly ICopierWebApiService copier;
        private readonly ObrefenEmbeddedSession session = new ObrefenEmbeddedSession { CopierKey = "OBR-0001" };

        public EmbeddedSessionTests()
        {
            server.Start(0, null);
            copier = new WebApiServiceFactory().CreateCopierService(server.BaseAddress);
        }

        public void Dispose()
        {
            server.Stop();
        }

        private async Task<EmbeddedAuthenticationResult> LogIn(string userName, string password, PAAuthenticationOption option = PAAuthenticationOption.UserName)
        {
            if (session.Copier == null)
                await session.InitializeAsync(copier, MfpAdminPassword);
            return await session.AuthenticateUserAsync(copier, option, userName, password);
        }

        [Fact]
        public async Task InitializeFillsTheSessionFromTheCopiersSession()
        {
            await session.InitializeAsync(copier, MfpAdminPassword);

            Assert.IsType<ObrefenEmbeddedCopier>(session.Copier);
            Assert.Equal("OBR1SN0001", session.Copier.SerialNumber);
            Assert.Equal(CopierAuthOption.CardReaderOrPin, session.Copier.Configuration.AuthOption);
            Assert.True(session.Copier.Configuration.Validate().Success);
            Assert.Equal(new[] { "Client", "Matter", "Comment" }, session.AllFields.Select(f => f.Name));
            Assert.Equal(3, session.AllSizes.Count);
            Assert.Equal("PIN", session.ServerSettings.PINLabel);
            Assert.True(session.Unlicensed);

            var unknown = new ObrefenEmbeddedSession { CopierKey = "OBR-9999" };
            var error = await Assert.ThrowsAsync<APIException>(() => unknown.InitializeAsync(copier, MfpAdminPassword));
            Assert.Equal("No copier has the key 'OBR-9999'.", error.Message);
        }

        [Fact]
        public async Task UsersLogInByCardBadgeOrNameAndResetTheirPassword()
        {
            Assert.True((await LogIn("B-1003", "5555", PAAuthenticationOption.Card)).Success);
            Assert.Equal("carol", session.CurrentUser.UserName);
            Assert.True((await LogIn("1000200030", "1234", PAAuthenticationOption.Card)).Success);
            Assert.Equal("alice", session.CurrentUser.UserName);

            var refused = await LogIn("alice", "wrong");
            Assert.False(refused.Success);
            Assert.Equal(400, refused.ErrorCode);
            Assert.Equal("The user name or password is incorrect.", refused.Message);

            Assert.True((await LogIn("B-1002", "4321", PAAuthenticationOption.Badge)).MustResetPassword);
            var reset = await session.ResetUserPasswordAsync(copier, "bob-new");
            Assert.True(reset.Success);
            Assert.False(reset.MustResetPassword);
            Assert.False((await LogIn("bob", "bob-pw")).Success);
            Assert.False((await LogIn("bob", "bob-new")).MustResetPassword);
        }

        [Fact]
        public async Task HeldJobsAreListedReleasedAndDeleted()
        {
            await LogIn("alice", "alice-pw");
            var page = await session.GetReleasableJobsAsync(copier, 2, 0);
            Assert.Equal(2, page.PageCount);
            Assert.Equal(new[] { 103, 102 }, page.PagedList.Select(j => j.SecureJobId));
            Assert.Equal("Slides.pptx", (await session.GetReleasableJobAsync(copier, 102)).DocumentName);

            var byCode = await session.ReleaseJobForCodeAsync(copier, "111111");
            Assert.True(server.Data.ReleasedJobs.Single(j => j.Id == byCode.ReleasedJobId).Started);
            Assert.Equal(0, (await session.ReleaseJobForCodeAsync(copier, "R9999")).ReleasedCount);
            var selected = await session.ReleaseJobsForUserAsync(copier, new List<int> { 102 });
            Assert.True(server.Data.ReleasedJobs.Single(j => j.Id == selected.ReleasedJobId).Started);
            Assert.True((await session.DeleteSecureJobsForUserAsync(copier, new List<int> { 103 })).Success);
            Assert.Empty((await session.GetReleasableJobsAsync(copier)).PagedList);

            lock (server.Data)
                server.Data.HeldJobs.Add(new RalnotecServer.HeldJob { UserId = 3, Job = new SecureQueueJob { SecureJobId = 301, ReleasesRemaining = 1 } });
            await LogIn("carol", "carol-pw");
            var all = await session.ReleaseAllJobsForUserAsync(copier);
            Assert.Equal(301, server.Data.ReleasedJobs.Single(j => j.Id == all.ReleasedJobId && j.Started).SecureJob.SecureJobId);
            await LogIn("bob", "bob-pw");
            Assert.True((await session.DeleteAllSecureJobsForUserAsync(copier)).Success);
            Assert.Empty(server.Data.HeldJobs);
        }

        [Fact]
        public async Task CopyJobPromptsAreAnsweredAndTheSavedJobIsChargedAndStarted()
        {
            var bob = server.Data.FindUser("bob").User;
            bob.UseLastEntries = true;
            bob.UserActivities = null;
            await LogIn("bob", "bob-pw");
            Assert.True(session.ApplyLastUsedValues().Success);   // bob has no last used values
            await LogIn("alice", "alice-pw");
            var prompts = session.CopyJobPrompts;
            Assert.Equal(new[] { 1, 2, 3 }, prompts.CustomFields.Select(f => f.CustomFieldId));
            Assert.IsType<EmbeddedPromptComment>(prompts.Last());

            Assert.True(session.ApplyLastUsedValues().Success);
            Assert.Equal(12, prompts.FindFieldPrompt(1).SelectedCustomFieldValueId);
            Assert.Equal(7023, prompts.FindFieldPrompt(2).EncodedSelectedCustomFieldValueId);

            var invalid = await session.SetFieldPromptValueAsync(copier, 1, "NOPE", 0);
            Assert.Equal("Code is not valid, try a different one", ((ErrorMessages)invalid.Object).Error.Single().Message);
            Assert.True((await session.SetFieldPromptValueAsync(copier, 1, "ACME", 0)).Success);
            Assert.True((await session.SetFieldPromptValueAsync(copier, 2, 21)).Success);
            Assert.Equal("ACME", prompts.CurrentPrompt.Value);
            Assert.Equal("A-100", prompts.MoveNext().NextPrompt.Value);
            prompts.MoveNext().NextPrompt.Value = "Urgent";
            Assert.Equal(EmbeddedPromptType.Comment, prompts.MoveNext().NextPrompt.Type);
            Assert.Null(prompts.MoveNext().NextPrompt);
            Assert.True(prompts.PromptsAnswered);

            Assert.True(session.StartCopyJob().Success);
            Assert.Equal("ACME", session.CurrentUser.UserActivities.Single().LastUsedCustomFields[0].CustomField.Value.Code);
            session.DeviceInformation = new EmbeddedDeviceInformation { DeviceId = 1, CopierInformation = new CopierInformation { MonoUnitPrice = 2m } };
            var job = session.JobFromSession(ActivityTypes.Copy);
            Assert.Equal(2m, job.AddPageSetToJob(session, ActivityTypes.SESSION_COPY_MONO).UnitCost);
            // the level of the session's mono paper size prices a page set
            var a4 = new PricingPaperSize("A4", 210m, 297m, PAPaperSizeUnits.Millimetres, true) { Id = 2 };
            Assert.Equal(new[] { 2100, 2970 }, new[] { a4.Width, a4.Height });
            var levels = new CopierInformation { PricingLevels = new Dictionary<int, PricingLevel> { { 2, new PricingLevel { PricingPaperSizeId = 2, PricingPaperSize = a4, UnitCostMono = 0.07m } } } };
            var priced = new ObrefenEmbeddedSession { FinalMonoPaperSize = "A4", DeviceInformation = new EmbeddedDeviceInformation { CopierInformation = levels } };
            Assert.Equal(new object[] { "A4", 0.07m }, new object[] { job.AddPageSetToJob(priced, ActivityTypes.SESSION_COPY_MONO).PricingPaperSize, job.Costing.PageSets.Last().UnitCost });
            job.Costing.PageSets.RemoveAt(1);

            Assert.True((await session.SaveJobAsync(copier, job)).Success);
            var submitted = server.Data.SubmittedJobs.Single();
            Assert.True(submitted.Started);
            Assert.Equal(1, submitted.UserId);
            Assert.Equal(2m, submitted.Calculations.TotalCost);
            job.Costing.PageSets[0].Pages = 5;
            Assert.False((await session.SaveJobAsync(copier, job)).Object.Valid);
            Assert.Single(server.Data.SubmittedJobs);
            session.CalcMaxUnitsRemaining(ActivityTypes.Copy, out int bw, out _);
            Assert.Equal(58, bw);
        }

        [Fact]
        public async Task BalancesPermissionsAndWorkflowFollowTheUserAndTheCopier()
        {
            await session.InitializeAsync(copier, MfpAdminPassword);
            Assert.Equal(EmbeddedStartResult.StartPageAndReleaseCode, session.StartWorkflow());
            Assert.True(session.CanFallbackToNetwork && session.SecureEnabled && session.CanUseReleaseCodes && session.CanReleaseAnonymously && session.CopierActivitiesTracked);
            Assert.False(session.CanSelfRegisterCard);

            lock (server.Data)
                server.Data.HeldJobs.Add(new RalnotecServer.HeldJob { UserId = 3, Job = new SecureQueueJob { SecureJobId = 301, ReleasesRemaining = 1 } });
            await LogIn("carol", "carol-pw");
            session.CalcMaxUnitsRemaining(ActivityTypes.Copy, out int bw, out int color);
            Assert.Equal(9999999, Math.Min(bw, color));
            Assert.Equal(EmbeddedStartResult.AskCopyOrSecure, session.StartWorkflow());
            Assert.Equal(EmbeddedStartResult.StartOrLogout, session.StartWorkflow(true));

            await LogIn("alice", "alice-pw");
            session.CalcMaxUnitsRemaining(ActivityTypes.Copy, out bw, out color);
            Assert.Equal(new[] { 60, 25 }, new[] { bw, color });
            Assert.True(session.ActivityAvailable(ActivityTypes.Copy, out bool allowBW, out bool allowColor) && allowBW && allowColor);
            Assert.True(session.HaveAnyBalanceRemaining());

            await LogIn("dave", "dave-pw");
            Assert.False(session.HaveAnyBalanceRemaining());

            await LogIn("bob", "bob-pw");
            Assert.False(session.HasPermission(RestrictionFunctionType.Copy));
            Assert.True(session.HasPermission(RestrictionFunctionType.Scan));
            Assert.Equal(EmbeddedStartResult.ShowSecureJobs, session.StartWorkflow());

            session.ClearUser();
            Assert.Null(session.CurrentUser);
            Assert.Null(session.CopyJobPrompts);
            session.ServerSettings.AllowAnonymousRelease = false;
            Assert.Equal(EmbeddedStartResult.RequestAuthentication, session.StartWorkflow(true));
        }
    }
}
