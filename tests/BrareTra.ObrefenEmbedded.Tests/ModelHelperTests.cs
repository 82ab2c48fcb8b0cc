using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Threading;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Common;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Embedded.Resources;
using BrareTra.RALNOTEC.Models;
using BrareTra.RALNOTEC.Models.Enums;
using BrareTra.RALNOTEC.Models.Models;
using BrareTra.RALNOTEC.Models.Resources;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class ModelHelperTests
    {
        [Fact]
        public void ResourceClassesReadTheirEmbeddedStrings()
        {
            Assert.Equal("Page Units", Units.PageUnits);
            Assert.Equal("WebAPI Error {0}: {1}.", Errors.WebAPIErrorFormat);
            Assert.Equal("Your Account '{0}' has a balance of {1}.", UIElements.SummaryUserBalanceFormat);
            Assert.Equal(" Are you sure? This will delete the selected job", UIElements.DeleteConfirmMesg);
        }

        [Fact]
        public void EnumTranslatorReadsTheEnumsResourcesFlagByFlagAndFallsBackToTheName()
        {
            Assert.Equal("BUSY", EnumTranslator.Translate(SpoolPrinterStatus.Busy));
            Assert.Equal("PAUSED, ERROR", EnumTranslator.Translate(SpoolPrinterStatus.Paused | SpoolPrinterStatus.Error));
            Assert.Equal("Busy", EnumTranslator.Translate(SpoolPrinterStatus.Busy, "_Missing"));
            Assert.Equal("CancelWithMessage", new ReleaseJobResult { Result = PAReleaseJobResult.CancelWithMessage }.FormattedError);
        }

        [Fact]
        public void PagingInfoPagesAList()
        {
            var paging = new PagingInfo { PageIndex = 2, PageSize = 4 };

            Assert.Equal(new[] { 8, 9 }, paging.PageFromList(Enumerable.Range(0, 10), out int pageCount));
            Assert.Equal(3, pageCount);
            paging.CopyPagingFrom(new PagingInfo { PageSize = 0 });
            Assert.Equal(10, paging.PageFromList(Enumerable.Range(0, 10), out pageCount).Count());
            Assert.Equal(1, pageCount);
            Assert.Equal(0, paging.PageCount(0));
        }

        [Fact]
        public void DecimalsRoundAwayFromZeroAndFormatInTheCurrentCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Assert.Equal(2.35m, 2.345m.ToDecimalPlaces(2));
                Assert.Equal("1,234.57", 1234.565m.AsDecimalFormat(2));
                Assert.Equal("$1,234.6", 1234.55m.AsCurrencyFormat(1));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EnumExtensionsMapPaperReportTaskAndColumnTypes()
        {
            Assert.Equal(new List<PaperKind> { PaperKind.Letter, PaperKind.Legal, PaperKind.A3, PaperKind.A4 },
                new[] { PAReportPaperSize.Letter, PAReportPaperSize.Legal, PAReportPaperSize.A3, PAReportPaperSize.A4 }.Select(p => p.ToPaperKind()));

            Assert.Equal(PATaskClass.ScheduledAdHocReport, PAReportType.AdHoc.ToScheduledTaskClass());
            Assert.Equal(PATaskClass.CannedReportBuild, PAReportType.Canned.ToBuildTaskClass());
            Assert.Equal(PAReportType.AdHoc, PATaskClass.AdhocReportBuild.ToReportType());
            Assert.Equal(PAReportType.Canned, PATaskClass.ScheduledCannedReport.ToReportType());
            Assert.Throws<ArgumentOutOfRangeException>(() => PATaskClass.UserImport.ToReportType());

            Assert.True(PATaskState.Cancelling.IsRunningState());
            Assert.True(PATaskState.SuccessfulWithErrors.IsCompletionState());
            Assert.False(PATaskState.WaitingToRun.IsCompletionState());
            Assert.True(PATaskState.WaitingToRun.CanTransitionTo(PATaskState.Running));
            Assert.False(PATaskState.WaitingToRun.CanTransitionTo(PATaskState.Successful));
            Assert.True(PATaskState.Running.CanTransitionTo(PATaskState.Unsuccessful));
            Assert.True(PATaskState.CancelPending.CanTransitionTo(PATaskState.Cancelled));
            Assert.False(PATaskState.Cancelling.CanTransitionTo(PATaskState.CancelPending));
            Assert.True(PATaskState.Successful.CanTransitionTo(PATaskState.WaitingToRun));
            Assert.False(PATaskState.Deleted.CanTransitionTo(PATaskState.WaitingToRun));

            Assert.True(PAColumnType.TransactionFrom.IsEnumType());
            Assert.False(PAColumnType.Cost.IsEnumType());
            Assert.Equal(new[] { typeof(decimal), typeof(int), typeof(DateTime), typeof(PAJobType), typeof(string) },
                new[] { PAColumnType.Cost, PAColumnType.Count, PAColumnType.LocalDate, PAColumnType.JobType, PAColumnType.PageDimensions }.Select(c => c.GetSystemType()));
        }

        [Fact]
        public void ExportResultMergeAddsErrorsAndWriteCounts()
        {
            var result = new ExportResult { WriteCount = 3 };
            var failed = new ExportResult { WriteCount = 4 };
            failed.AddError("Row 5", "bad row", ValidationErrorType.General);

            Assert.Same(result, result.Merge(failed));
            Assert.Same(result, result.Merge(new ValidateResult()));
            Assert.Equal(7, result.WriteCount);
            Assert.False(result.Success);
            Assert.Equal("Row 5", result.Errors.Single().Name);
        }

        [Fact]
        public void EmailSettingsValidateTheAddressesGivenAndWhatSendingNeeds()
        {
            var settings = new EmailServerSettings();
            Assert.True(settings.Validate().Success);
            Assert.Equal(new[] { "EmailServer", "EmailServerPort", "EmailAddressSystem", "EmailAddressNotifications" },
                settings.ValidateForSend().Errors.Select(e => e.Name));

            settings.EmailAddressSystem = "not an address";
            settings.EmailAddressNotifications = "ops@example.com, nobody";
            Assert.Equal(new[] { "System Email Address cannot be not an address", "Notification Email Address cannot be nobody" },
                settings.Validate().Errors.Select(e => e.Message));

            settings.EmailServer = "mail.example.com";
            settings.EmailServerPort = 25;
            settings.EmailAddressSystem = "print@example.com";
            settings.EmailAddressNotifications = "ops@example.com";
            Assert.True(settings.ValidateForSend().Success);
            Assert.True(new EmailLogo().IsDefault);
            Assert.False(new EmailLogo(new byte[] { 1 }).IsDefault);
        }

        [Fact]
        public void TrimLengthAllCutsEveryWritableStringOfAModel()
        {
            var settings = new EmailServerSettings { EmailServer = "mail.example.com", EmailServerLogin = "admin" };

            settings.TrimLengthAll(6);

            Assert.Equal(new[] { "mail.e", "admin" }, new[] { settings.EmailServer, settings.EmailServerLogin });
        }

        [Fact]
        public void CopierGroupMembershipIsKeptInTheReleaseQueue()
        {
            var group = new CopierListItem { CopierType = PACopierType.Group, Name = "Floor 2", IsExplicitMember = true };
            var copier = new CopierListItem { CopierType = PACopierType.ObrefenEmbedded, IsExplicitMember = true };

            Assert.Equal(-4, group.ReleaseToQueueId);
            Assert.False(group.IsImplicitMember);
            group.IsExplicitMember = false;
            Assert.Null(group.ReleaseToQueueId);
            Assert.Null(copier.ReleaseToQueueId);
            Assert.Equal("? > Floor 2", group.GetFormattedName(true));
        }

        [Fact]
        public void SecureJobValidateNamesTheDocumentPagesAndState()
        {
            var job = new SecureJob { SubmissionStatus = PASecureSubmissionState.ReadyToRelease };

            Assert.Equal(new[] { "DocumentName", "TotalPageCount", "SubmissionStatus" }, job.Validate().Errors.Select(e => e.Name));
            Assert.NotEqual(default(DateTime), job.DateExpires);   // a job without an expiry date is given one
            Assert.True(new SecureJob { DocumentName = "doc", TotalPageCount = 1, SubmissionStatus = PASecureSubmissionState.Pending }.Validate().Success);
        }

        [Fact]
        public void ToEllipsisCutsOnlyWhatIsLongerThanTheMaximum()
        {
            Assert.Equal("abcdef", "abcdef".ToEllipsis(6));
            Assert.Equal("abc...", "abcdefg".ToEllipsis(6));
        }
    }
}
