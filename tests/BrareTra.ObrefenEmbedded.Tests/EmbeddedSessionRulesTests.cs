using System;
using System.Collections.Generic;
using BrareTra.ObrefenEmbedded.Session;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class EmbeddedSessionRulesTests
    {
        private static ObrefenEmbeddedSession SessionFor(decimal bw, decimal color, params RestrictionActivity[] activities)
        {
            var restriction = new UserRestriction { Allowance = { AllowanceType = PAAllowanceType.BWColorPages, Activities = new List<RestrictionActivity>(activities) } };
            restriction.Balances.Add(new RestrictionBalance { StartDate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now.AddDays(1), Balance = bw, BalanceLimitAmount = 2 });
            restriction.Balances.Add(new RestrictionBalance { StartDate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now.AddDays(1), Balance = color, IsColor = true });
            restriction.Balances.Add(new RestrictionBalance { StartDate = DateTime.Now.AddDays(-9), EndDate = DateTime.Now.AddDays(-8), Balance = 500 });
            return new ObrefenEmbeddedSession { CurrentUser = new User { Restriction = restriction }, ServerSettings = new CommonSettings() };
        }

        private static RestrictionActivity Needs(ActivityTypes activity, string unitType, decimal min)
        {
            return new RestrictionActivity { ActivityTypes = activity, UnitType = unitType, BalanceMinValue = min };
        }

        [Fact]
        public void UnitsRemainingCountTheCurrentBalancesWithTheirLimit()
        {
            var session = SessionFor(10, 4);

            session.CalcMaxUnitsRemaining(ActivityTypes.Copy, out int bw, out int color);

            Assert.Equal(12, bw);
            Assert.Equal(4, color);
        }

        [Fact]
        public void AnUnlimitedUserHasEverythingAndNoUserHasNothing()
        {
            var session = new ObrefenEmbeddedSession { CurrentUser = new User { Restriction = new UserRestriction { Allowance = { AllowanceType = PAAllowanceType.Unlimited } } } };
            session.CalcMaxUnitsRemaining(ActivityTypes.Copy, out int bw, out int color);
            Assert.True(session.ActivityAvailable(ActivityTypes.Copy, out bool allowBW, out bool allowColor) && allowBW && allowColor);
            Assert.Equal(9999999, bw);
            Assert.Equal(9999999, color);

            session.ClearUser();

            session.CalcMaxUnitsRemaining(ActivityTypes.Copy, out bw, out color);
            Assert.False(session.ActivityAvailable(ActivityTypes.Copy, out allowBW, out allowColor));
            Assert.False(allowBW || allowColor);
            Assert.Equal(0, bw + color);
        }

        [Fact]
        public void EachUnitTypeStopsItsColourAtTheMinimum()
        {
            var session = SessionFor(3, 1, Needs(ActivityTypes.Copy, NonColorUnitType.Value, 5), Needs(ActivityTypes.Copy, ColorUnitType.Value, 0),
                Needs(ActivityTypes.Scanning, NonColorAndColorUnitType.Value, 6), Needs(ActivityTypes.Fax, NonColorAndColorUnitType.Value, 5));

            Assert.True(session.ActivityAvailable(ActivityTypes.Copy, out bool allowBW, out bool allowColor));
            Assert.False(allowBW);
            Assert.True(allowColor);
            Assert.False(session.ActivityAvailable(ActivityTypes.Scanning, out _, out _));
            Assert.True(session.ActivityAvailable(ActivityTypes.Fax, out _, out _));
        }

        [Fact]
        public void AnyBalanceRemainingAsksTheBlackAndWhiteAndTheColourPrinter()
        {
            var noBW = SessionFor(0, 0, Needs(ActivityTypes.BWPrinter, NonColorAndColorUnitType.Value, 5));
            var none = SessionFor(0, 0, Needs(ActivityTypes.BWPrinter, NonColorAndColorUnitType.Value, 5), Needs(ActivityTypes.Print, NonColorAndColorUnitType.Value, 5));

            Assert.True(noBW.HaveAnyBalanceRemaining());
            Assert.False(none.HaveAnyBalanceRemaining());
        }

        [Fact]
        public void AnUnlicensedSessionReleasingUnitsOnCompletionSkipsTheBalance()
        {
            var session = SessionFor(0, 0, Needs(ActivityTypes.Copy, NonColorAndColorUnitType.Value, 5));
            session.ServerSettings.ReleaseUnitsOnCompletion = true;
            session.Unlicensed = true;

            Assert.True(session.ActivityAvailable(ActivityTypes.Copy, out bool allowBW, out bool allowColor) && allowBW && allowColor);
        }

        [Fact]
        public void FindingAPromptMovesToItAmongTheEnabledPrompts()
        {
            var prompts = new EmbeddedPrompts
            {
                new EmbeddedPromptCustomField { Enabled = false, CustomField = { FieldId = 1 } },
                new EmbeddedPromptCustomField { CustomField = { FieldId = 2 } },
                new EmbeddedPromptComment(),
                new EmbeddedPromptSummary()
            };

            Assert.Same(prompts[1], prompts.FindFieldPrompt(2, true));
            Assert.Same(prompts[1], prompts.CurrentPrompt);
            prompts.FindCommentPrompt(true);
            Assert.Same(prompts[2], prompts.CurrentPrompt);
            prompts.FindSummaryPrompt(true);
            Assert.Same(prompts[3], prompts.CurrentPrompt);
        }
    }
}
