using System;
using System.Collections.Generic;
using System.Linq;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using Newtonsoft.Json;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class JobSubmissionTests
    {
        static PageSet Set(bool color, int pages, decimal unitCost = 0m, int sheets = 0) =>
            new PageSet { IsColor = color, Pages = pages, Sheets = sheets, UnitCost = unitCost };

        static CostModifier Modifier(PAModifierOption type, decimal bw, decimal color = 0m) =>
            new CostModifier { ModifierType = type, BWModifier = bw, ColorModifier = color };

        static CostModifier Percent(PAPercentageModifierOption option) =>
            Modifier(PAModifierOption.UnitPercentage, (int)option);

        // 10 B&W pages at their own 0.10 and 4 colour pages at the base 0.50, two copies; the user adds 0.02 / 0.10 per page,
        // the process halves B&W, a custom field value adds 1.00 to the job
        static Job CostedJob() => new Job
        {
            Costing = new JobCostDrivers { Copies = 2, BaseColorUnitCost = 0.50m, PageSets = { Set(false, 10, 0.10m), Set(true, 4) } },
            UserModifier = Modifier(PAModifierOption.UnitCost, 0.02m, 0.10m),
            ProcessModifier = Percent(PAPercentageModifierOption.BW_50),
            CustomValues = new List<CustomFieldValue>
            {
                new CustomFieldValue { FieldId = 7, Name = "Project", Code = "P1", Modifier = Modifier(PAModifierOption.AddedCost, 1.00m) }
            }
        };

        [Fact]
        public void RefreshCalcsPricesPageSetsWithTheUserProcessAndCustomFieldModifiers()
        {
            JobCalculations calcs = CostedJob().RefreshCalcs();

            Assert.Equal(new[] { 20, 8, 28 }, new[] { calcs.LogicalBWPages, calcs.LogicalColorPages, calcs.LogicalPages });
            Assert.Equal(28m, calcs.TotalUnits);
            Assert.Equal(0.06m, calcs.ActualBWUnitCost);      // (0.10 + 0.02) * 50%
            Assert.Equal(0.60m, calcs.ActualColorUnitCost);   // 0.50 + 0.10
            Assert.Equal(1.00m, calcs.ActualAddedCosts);
            Assert.Equal(7.00m, calcs.TotalCost);             // 20 * 0.06 + 8 * 0.60 + 1.00
            Assert.Equal(4.00m, calcs.MinimumCost);           // one copy
        }

        [Theory]
        [InlineData(PAPercentageModifierOption.ApplyAsWeGo, 1.25)]
        [InlineData(PAPercentageModifierOption.UseHighest, 5.00)]
        [InlineData(PAPercentageModifierOption.UseLowest, 2.50)]
        public void PercentageOptionDecidesHowSeveralPercentageModifiersApply(PAPercentageModifierOption option, double expected)
        {
            var job = new JobSubmission
            {
                Costing = new JobCostDrivers { PercentageModifierOption = option, PageSets = { Set(false, 10, 1.00m) } },
                UserModifier = Percent(PAPercentageModifierOption.BW_50),
                ProcessModifier = Percent(PAPercentageModifierOption.BW_25)
            };

            Assert.Equal((decimal)expected, job.RefreshCalcs().TotalCost);
        }

        [Fact]
        public void OverriddenCostsReplaceTheAdjustedOnesAndPhysicalCountingUsesSheets()
        {
            var job = new JobSubmission
            {
                Costing = new JobCostDrivers
                {
                    CountAsPhysical = true, OverrodeCostPerUnit = true, OverriddenBWUnitCost = 0.25m,
                    OverrodeAddedCosts = true, OverriddenAddedCosts = 3.00m, PageSets = { Set(false, 4, 1.00m, sheets: 2) }
                },
                UserModifier = Modifier(PAModifierOption.AddedCost, 9m)
            };

            JobCalculations calcs = job.RefreshCalcs();

            Assert.Equal(2m, calcs.TotalBWUnits);
            Assert.Equal(9m, calcs.AdjustedAddedCosts);
            Assert.Equal(3.50m, calcs.TotalCost);
        }

        [Fact]
        public void CloneRoundTripsEveryField()
        {
            var job = new JobSubmission
            {
                Id = 1, UserId = 2, UserModifier = Modifier(PAModifierOption.UnitCost, 0.1m, 0.2m), DeviceId = 3,
                DeviceDisplayName = "Copier 3", TransactionFrom = PATransactionFrom.Copier, JobType = PAJobType.Copy,
                ComputerName = "PC", ProcessName = "copy.exe", ProcessModifier = Percent(PAPercentageModifierOption.Job_25),
                OperatingSystem = "Linux", Comments = "c", DocumentName = "doc", PrintDriverName = "drv", PrintDriverVersion = "1.0",
                ColorMode = true, PrintedToFile = true, PrinterPopEarly = true, SuppressPopup = true, TrackOption = PATrackOption.Popup,
                SecureQueueId = 4, SecureOption = PASecureOption.SecureAndHold, LocalSpoolJobId = 5, ClientVersion = "7",
                Collate = true, DatePrinted = 45000.5, UpdateBalances = true,
                Costing = new JobCostDrivers { Copies = 3, IsDuplex = true, NUpCount = 2, PriceOption = PAPriceOption.PaperSize, PageSets = { Set(true, 2, 0.3m, 1) } },
                CustomValues = new List<CustomFieldValue>
                {
                    new CustomFieldValue { ValueId = 8, FieldId = 9, Name = "Dept", Code = "D", Description = "Dept D", IsActive = true,
                        DateModified = new DateTime(2024, 1, 2), UserModified = "admin", UseBudget = true, BudgetRemaining = 5m }
                }
            };

            JobSubmission clone = job.Clone();

            Assert.NotSame(job, clone);
            clone.PAJobStatus = job.PAJobStatus;   // the server's processing status is not part of the job's bytes
            Assert.Equal(JsonConvert.SerializeObject(job), JsonConvert.SerializeObject(clone));
        }

        [Fact]
        public void SetCustomFieldValueReplacesTheValueOfTheSameFieldName()
        {
            var job = new JobSubmission();
            job.SetCustomFieldValue(new CustomFieldValue { Name = "Project", Code = "P1" });
            job.SetCustomFieldValue(new CustomFieldValue { Name = "Dept", Code = "D1" });
            job.SetCustomFieldValue(new CustomFieldValue { Name = "Project", Code = "P2" });
            job.SetCustomFieldValue(new CustomFieldValue { Code = "nameless" });

            Assert.Equal(new[] { "D1", "P2" }, job.CustomValues.Select(v => v.Code));
        }

        [Fact]
        public void CheckExceedsBalanceTriesTheUsersAllowanceThenTheCustomFieldBudgets()
        {
            Job job = CostedJob();   // costs 7.00
            job.User = new User { Allowance = new UserAllowance { Type = PAAllowanceType.Cost, BWBalanceRemaining = 5m, BWBalanceOverdraft = 1m } };

            Assert.Equal(JobBalanceResult.ExceedsUser, job.CheckExceedsBalance(out int fieldId));

            job.User.Allowance.BWBalanceOverdraft = 2m;
            job.CustomValues[0].UseBudget = true;
            job.CustomValues[0].BudgetRemaining = 6.99m;
            Assert.Equal(JobBalanceResult.ExceedsCustomValue, job.CheckExceedsBalance(out fieldId));
            Assert.Equal(7, fieldId);

            job.CustomValues[0].BudgetRemaining = 7m;
            Assert.Equal(JobBalanceResult.Okay, job.CheckExceedsBalance(out fieldId));
        }

        [Theory]
        [InlineData(PAAllowanceType.Cost, 10, 0, 50, 5, 50)]            // 3.00 left: 50 B&W units at 0.06, 5 colour at 0.60
        [InlineData(PAAllowanceType.TotalPages, 30, 0, 2, 2, 2)]
        [InlineData(PAAllowanceType.BWColorPages, 25, 10, 5, 2, 7)]
        [InlineData(PAAllowanceType.Unlimited, 0, 0, int.MaxValue, int.MaxValue, int.MaxValue)]
        public void BalanceUnitsRemainingAfterTheJobFollowsTheAllowanceType(PAAllowanceType type, int bwBalance, int colorBalance, int bwLeft, int colorLeft, int left)
        {
            Job job = CostedJob();
            job.User = new User { Allowance = new UserAllowance { Type = type, BWBalanceRemaining = bwBalance, ColorBalanceRemaining = colorBalance } };

            Assert.Equal(left, job.BalanceUnitsRemaining(out int bw, out int color));
            Assert.Equal(new[] { bwLeft, colorLeft }, new[] { bw, color });
        }
    }
}
