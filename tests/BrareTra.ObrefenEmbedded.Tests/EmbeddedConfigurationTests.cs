using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class EmbeddedConfigurationTests
    {
        private const string Password = "adm1n&pw";

        private static EmbeddedConfiguration Configure(PACopierType type, string host = "127.0.0.1")
        {
            var config = EmbeddedConfiguration.Create(type, Password);
            config.GetType().GetProperty("MFPHostOrIP").SetValue(config, host);
            if (config is HPEmbeddedConfiguration hp) hp.IUMHPServer = "127.0.0.1";
            if (config is LexmarkEmbeddedConfiguration lexmark) { lexmark.ClientServicesUrl = "http://127.0.0.1:8085/"; lexmark.MachineId = "M1"; }
            config.AuthOption = CopierAuthOption.CardReaderOrPin;
            config.Domains = "corp|lab";
            config.Activities = new List<Activity>
            {
                new Activity(ActivityTypes.Copy) { Policy = AccessLevel.Restricted, Pricing = new PriceProfile { SimpleRule = { BWCost = 0.1m, ColorCost = 0.5m } } },
                new Activity(ActivityTypes.Scanning),
            };
            config.Restrictions = new List<Restriction> { new Restriction { UserGroupID = 1, AccessOptions = { ActivityTypes.Copy }, Functions = { RestrictionFunctionType.CopyBW } } };
            return config;
        }

        private static string Host(EmbeddedConfiguration config) => (string)config.GetType().GetProperty("MFPHostOrIP").GetValue(config);

        private static string Errors(ValidateResult result) => result.Message + "|" + string.Join("|", result.Errors.Select(e => e.Name + ": " + e.Message));

        [Theory]
        [InlineData(PACopierType.HPEmbedded, "300.0.0.1", "Configuration: Invalid HP MFP IP Address")]
        [InlineData(PACopierType.KyoceraEmbedded, "printer.local", "Configuration: Invalid Kyocera MFP IP Address")]
        [InlineData(PACopierType.LexmarkEmbedded, "", "Configuration: The 'MFPHostOrIP' is required.")]
        [InlineData(PACopierType.ObrefenEmbedded, null, "Configuration.AuthOption: ")]
        public void CopierCreatedFromADeviceConvertsBackAndValidates(PACopierType type, string badHost, string error)
        {
            var device = new Copier(type) { DeviceId = 7, CopierProfileId = 3, Config = Configure(type).ToDeviceConfiguration() };
            device.Config.Name = "Lobby";
            device.Config.SerialNumber = "SN1";
            device.Config.ReportAsPrinterID = 4;
            device.Config.ReportAsUserID = 5;
            device.Config.CaptureToQueueID = 6;

            var copier = EmbeddedCopier.Create(device, Password);
            var back = copier.ToDevice();

            Assert.Equal(type, (PACopierType)copier);
            Assert.True(copier.Validate().Success, Errors(copier.Validate()));
            Assert.Equal(new object[] { type, 7, 3, "Lobby", "SN1", 4, 5, 6 },
                new object[] { back.CopierType, back.DeviceId, back.CopierProfileId, back.Config.Name, back.Config.SerialNumber, back.Config.ReportAsPrinterID, back.Config.ReportAsUserID, back.Config.CaptureToQueueID });
            Assert.Equal("corp|lab", EmbeddedCopier.Create(back, Password).Configuration.Domains);

            if (badHost == null) copier.Configuration.AuthOption = (CopierAuthOption)9;
            else copier.Configuration.GetType().GetProperty("MFPHostOrIP").SetValue(copier.Configuration, badHost);
            var bad = copier.Validate();
            Assert.False(bad.Success);
            Assert.Contains(error, Errors(bad));

            copier.Configuration = null;
            Assert.Equal("Lobby", copier.ToDevice().Config.Name);
        }

        [Fact]
        public void ProfileCreatesFromACopierProfileAndBack()
        {
            var stored = new CopierProfile { CopierProfileId = 9, CopierType = PACopierType.KyoceraEmbedded, Name = "Finance", Config = Configure(PACopierType.KyoceraEmbedded).Serialize() };

            var profile = EmbeddedProfile.Create(stored);
            var back = profile.ToProfile();

            Assert.IsType<KyoceraEmbeddedProfile>(profile);
            Assert.Equal(9, profile.EmbeddedId);
            Assert.True(profile.Validate().Success);
            Assert.Equal(new object[] { 9, PACopierType.KyoceraEmbedded, "Finance" }, new object[] { back.CopierProfileId, back.CopierType, back.Name });
            Assert.Equal("127.0.0.1", Host(EmbeddedProfile.Create(back).Configuration));
            Assert.True(back.Validate().Success);

            ((KyoceraEmbeddedConfiguration)profile.Configuration).MFPHostOrIP = "bad";
            Assert.Contains("Configuration: Invalid Kyocera MFP IP Address", Errors(profile.Validate()));

            var blank = EmbeddedProfile.Create(PACopierType.LexmarkEmbedded);
            Assert.IsType<LexmarkEmbeddedProfile>(blank);
            Assert.Equal(PACopierType.LexmarkEmbedded, blank.ToProfile().CopierType);
            Assert.Throws<NotSupportedException>(() => EmbeddedProfile.Create(PACopierType.RicohEmbedded));
        }

        [Theory]
        [InlineData(PACopierType.HPEmbedded)]
        [InlineData(PACopierType.KonicaEmbedded)]
        [InlineData(PACopierType.KyoceraEmbedded)]
        [InlineData(PACopierType.LexmarkEmbedded)]
        [InlineData(PACopierType.ObrefenEmbedded)]
        public void ConfigurationRoundTripsThroughItsStoredForm(PACopierType type)
        {
            var config = Configure(type);

            var read = EmbeddedConfiguration.Create(type, config.ToDeviceConfiguration(), Password);

            Assert.IsType(config.GetType(), read);
            Assert.Equal(type, read.Type);
            Assert.Equal("127.0.0.1", Host(read));
            Assert.Equal(new object[] { CopierAuthOption.CardReaderOrPin, "corp|lab", AccessLevel.Restricted, 0.5m, RestrictionFunctionType.CopyBW },
                new object[] { read.AuthOption, read.Domains, read.FindActivity(ActivityTypes.Copy).Policy, read.FindActivity(ActivityTypes.Copy).ColorCost, read.Restrictions[0].Functions[0] });
            Assert.True(read.Validate().Success, Errors(read.Validate()));
        }

        [Fact]
        public void ObrefenConfigurationIsStoredEncryptedWithItsAdminPassword()
        {
            var stored = new CopierConfiguration { Config = Configure(PACopierType.ObrefenEmbedded).Serialize() };
            var text = Encoding.UTF8.GetString(stored.Config);

            Assert.DoesNotContain("127.0.0.1", text);
            Assert.DoesNotContain("corp|lab", text);
            Assert.DoesNotContain("adm1n", text);
            Assert.ThrowsAny<Exception>(() => EmbeddedConfiguration.Create(PACopierType.ObrefenEmbedded, stored, "wrong"));
            Assert.Throws<ArgumentNullException>(() => EmbeddedConfiguration.Create(PACopierType.ObrefenEmbedded, stored));
            Assert.Equal(Password, ((ObrefenEmbeddedConfiguration)EmbeddedConfiguration.Create(PACopierType.ObrefenEmbedded, stored, Password)).MFPAdminPassword);
        }

        [Fact]
        public void BasicRulesUpdateSettingsAndUnlockOnly()
        {
            var config = Configure(PACopierType.KonicaEmbedded);

            var rules = config.ToBasicRulesOwner();
            Assert.Equal(new object[] { PACopierType.KonicaEmbedded, CopierAuthOption.CardReaderOrPin, AccessLevel.Restricted, "corp|lab" },
                new object[] { rules.Type, rules.AuthOption, rules.BWPolicy, rules.Domains });

            rules.AuthOption = CopierAuthOption.PIN;
            rules.ReleaseListSort = ReleaseSortOption.BySubmission;
            rules.RequirePassword = false;
            var other = EmbeddedConfiguration.Create(PACopierType.KonicaEmbedded);
            other.FromBasicRulesOwner(rules);
            Assert.Equal(new object[] { CopierAuthOption.PIN, ReleaseSortOption.BySubmission, "corp|lab", false }, new object[] { other.AuthOption, other.ReleaseListOrder, other.Domains, other.RequirePassword });

            other.UpdateSettings(config);
            Assert.Equal(CopierAuthOption.CardReaderOrPin, other.AuthOption);
            Assert.Equal(AccessLevel.Restricted, other.ToBasicRulesOwner().BWPolicy);
            Assert.NotSame(config.Restrictions[0], other.Restrictions[0]);
            Assert.Null(((KonicaEmbeddedConfiguration)other).MFPHostOrIP);

            other.SetToUnlockOnly();
            Assert.False(other.RequirePassword);
            Assert.Empty(other.Restrictions);
            Assert.All(other.Activities, a => Assert.Equal(AccessLevel.Allowed, a.Policy));
            Assert.Equal(2, EmbeddedConfiguration.Create(PACopierType.KonicaEmbedded, other.ToDeviceConfiguration()).Activities.Count);
            Assert.Equal(AccessLevel.Restricted, config.FindActivity(ActivityTypes.Copy).Policy);
        }

        [Fact]
        public void ValidationNamesTheSettingInError()
        {
            var hp = (HPEmbeddedConfiguration)Configure(PACopierType.HPEmbedded);
            hp.IUMHPServer = "ium.local";
            var lexmark = (LexmarkEmbeddedConfiguration)Configure(PACopierType.LexmarkEmbedded);
            lexmark.MachineId = " ";
            var konica = EmbeddedConfiguration.Create(PACopierType.KonicaEmbedded);
            konica.AuthOption = (CopierAuthOption)9;
            var obrefen = EmbeddedConfiguration.Create(PACopierType.ObrefenEmbedded);

            Assert.Equal("Invalid IUM HP Server IP Address", hp.Validate().Message);
            Assert.Equal("The 'MachineId' property is required.", lexmark.Validate().Message);
            Assert.Equal("AuthOption", konica.Validate().Errors.Single().Name);
            Assert.True(obrefen.Validate().Success);
            Assert.True(new ObrefenEmbeddedCopier { Configuration = obrefen }.HasPermission(RestrictionFunctionType.Copy, new List<int>()));
        }

        [Fact]
        public void PermissionFollowsTheRestrictionsOfTheUsersGroups()
        {
            var copier = EmbeddedCopier.Create(PACopierType.ObrefenEmbedded);
            copier.Configuration = Configure(PACopierType.ObrefenEmbedded);
            var restricted = new List<int> { 1 };
            var unrestricted = new List<int> { 2 };

            Assert.True(copier.HasPermission(ActivityTypes.Copy, restricted, out var bw, out var color) && bw && color);
            Assert.False(copier.HasPermission(ActivityTypes.Scanning, restricted, out bw, out color) || bw || color);
            Assert.True(copier.HasPermission(ActivityTypes.Scanning, unrestricted, out bw, out color) && bw && color);
            Assert.True(copier.HasPermission(ActivityTypes.Scanning, new List<int>(), out bw, out color) && bw && color);

            Assert.True(copier.HasPermission(RestrictionFunctionType.CopyBW, restricted));
            Assert.False(copier.HasPermission(RestrictionFunctionType.CopyColor, restricted));
            Assert.True(copier.HasPermission(RestrictionFunctionType.CopyColor, unrestricted));
        }
    }
}
