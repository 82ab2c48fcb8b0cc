/*
 * Describes an embedded copier by its device, profile, naming, reporting and queue settings plus
 * an embedded configuration, and converts it to and from the Copier device model. The concrete
 * subtype comes from PACopier for a given copier type. The explicit cast back to PACopierType
 * drives type checks, the description and device creation. Permission checks read the
 * configuration's per-user-group restrictions. Validation merges model, price and configuration
 * results under the copier's name, and supported types are the sorted union of every
 * manufacturer's types listed by PACopier.
 */
using Microsoft.CSharp.RuntimeBinder;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable]
    public abstract class EmbeddedCopier : IEmbedded, IModelValidate
    {
        public EmbeddedCopier() { }

        private int _deviceId;
        public int DeviceId { get => _deviceId; set => _deviceId = value; }

        private int? _profileId;
        public int? ProfileId { get => _profileId; set => _profileId = value; }

        private string _name;
        public string Name { get => _name; set => _name = value; }
        private string _serialNumber;
        public string SerialNumber { get => _serialNumber; set => _serialNumber = value; }

        private int? _reportAsPrinterId;
        public int? ReportAsPrinterId { get => _reportAsPrinterId; set => _reportAsPrinterId = value; }
        private int? _reportAsUserId;
        public int? ReportAsUserId { get => _reportAsUserId; set => _reportAsUserId = value; }

        private int _releaseToQueueId;
        public int ReleaseToQueueId { get => _releaseToQueueId; set => _releaseToQueueId = value; }

        private string _deviceName;
        public string DeviceName { get => _deviceName; set => _deviceName = value; }
        private string _ipAddress;
        public string IPAddress { get => _ipAddress; set => _ipAddress = value; }
        private string _macAddress;
        public string MACAddress { get => _macAddress; set => _macAddress = value; }

        private List<RestrictionFunctionType> _functionality;
        public List<RestrictionFunctionType> Functionality { get => _functionality; set => _functionality = value; }

        private EmbeddedConfiguration _configuration;
        public EmbeddedConfiguration Configuration { get => _configuration; set => _configuration = value; }

        /// <summary>
        /// Returns the same value as DeviceId.
        /// </summary>
        public int EmbeddedId => _deviceId;

        /// <summary>
        /// The copier type is worked out by PACopier.GetCopierType from this instance; no field
        /// here holds it.
        /// </summary>
        public static explicit operator PACopierType(EmbeddedCopier copier) => PACopier.GetCopierType(copier);

        public virtual string Description => PACopier.GetDefaultCopierSummaryText((PACopierType)this);
        /// <summary>
        /// Some devices can no longer be remote registered.
        /// </summary>
        public virtual bool CanRemoteRegister => true;
        public virtual bool AutoSerialNumber => true;

        public Copier ToDevice()
        {
            if (!IsTypeSupported(((PACopierType)this)))
                throw new NotSupportedException(((PACopierType)this) + " is not supported by Embedded.");

            var device = new Copier(((PACopierType)this));
            device.DeviceId = this.DeviceId;
            device.CopierProfileId = ProfileId;

            // A null Configuration yields a blank CopierConfiguration; the fields set next
            // overwrite whatever the conversion produced for them.
            device.Config = this.Configuration?.ToDeviceConfiguration() ?? new CopierConfiguration();
            device.Config.Name = this.Name;
            device.Config.SerialNumber = this.SerialNumber;
            device.Config.ReportAsPrinterID = ReportAsPrinterId;
            device.Config.ReportAsUserID = ReportAsUserId;
            // ReleaseToQueueId is stored as the capture queue, and Create(Copier) reads it back
            // from the same field.
            device.Config.CaptureToQueueID = ReleaseToQueueId;

            return device;
        }

        public bool HasPermission(ActivityTypes activityType, List<int> userGroups, out bool allowBW, out bool allowColor)
        {
            // Both outputs always end up equal to the return value.
            allowBW = allowColor = false;

            if (userGroups == null) userGroups = new List<int>();
            // No groups means no restriction applies, so everything is allowed.
            if (userGroups.Count() == 0) return allowBW = allowColor = true;

            // Restrictions can only deny when at least one entry matches the user's groups; for
            // example, groups [5] against restrictions only for group 3 returns true.
            if (Configuration == null || Configuration.Restrictions.Count == 0 || Configuration.Restrictions.Count(x => userGroups.Contains(x.UserGroupID)) == 0)
                return allowBW = allowColor = true;

            var accessConfig = Configuration.Restrictions.Where(x => userGroups.Contains(x.UserGroupID));

            // Any matching group whose entry lists the activity grants it; for example, groups [3,
            // 4] where only group 4's entry contains Scanning gives true for Scanning.
            foreach (var item in accessConfig)
            {
                if (item.AccessOptions.Contains(activityType))
                    return allowBW = allowColor = true;
            }
            return false;
        }
        public bool HasPermission(ActivityTypes activityType, List<int> userGroups)
        {
            return HasPermission(activityType, userGroups, out _, out _);
        }
        /// <summary>
        /// Follows the activity overload but checks each matching restriction's Functions list; an
        /// empty group list matches no restriction and so also returns true.
        /// </summary>
        public bool HasPermission(RestrictionFunctionType function, List<int> userGroups)
        {
            if (userGroups == null) userGroups = new List<int>();

            if (Configuration == null || Configuration.Restrictions.Count == 0 || Configuration.Restrictions.Count(x => userGroups.Contains(x.UserGroupID)) == 0)
                return true;

            var config = Configuration.Restrictions.Where(x => userGroups.Contains(x.UserGroupID));

            foreach (var item in config)
            {
                if (item.Functions.Contains(function))
                    return true;
            }
            return false;
        }

        public virtual ValidateResult Validate()
        {
            // An unsupported type fails at once, before any other check runs.
            if (!IsTypeSupported((PACopierType)this))
                return new ValidateResult(Name, false, "Not a supported type.");

            var retval = ModelValidator.Validate(this);

            // Further results are merged into the model result only when they fail, tagged with
            // the copier's Name.
            if (ProfileId != null)
            {

                var profileResult = PriceRules.ValidateNotSet(null);
                if (!profileResult.Success) { retval.Combine(this.Name, profileResult); }
            }
            if (Configuration != null)
            {
                var configResult = ModelValidator.Validate(Configuration);
                if (!configResult.Success) { retval.Combine(this.Name, configResult); }
            }

            return retval;
        }

        /// <summary>
        /// Creates a programmable copier.
        /// </summary>
        public static EmbeddedCopier Create(PACopierType copierType)
        {
            // Unsupported types throw before PACopier is asked for an instance.
            if (!IsTypeSupported(copierType)) throw new NotSupportedException(copierType + " is not supported by Embedded.");


            var retval = PACopier.GetStaticEmbeddedInstance(copierType);


            // A supported type for which PACopier returns no instance is reported as out of range.
            if (retval == null)
                throw new ArgumentOutOfRangeException();

            return retval;
        }
        public static EmbeddedCopier Create(Copier copier, string mfpAdminPassword = null)
        {
            // Inverse of ToDevice: the IDs and config fields are copied back, and copier.Config
            // must be non-null because its fields are read directly.
            var retval = Create(copier.CopierType);

            retval.DeviceId = copier.DeviceId;
            retval.ProfileId = copier.CopierProfileId;

            retval.Configuration = EmbeddedConfiguration.Create(copier.CopierType, copier.Config, mfpAdminPassword);
            retval.Name = copier.Config.Name;
            retval.SerialNumber = copier.Config.SerialNumber;
            retval.ReportAsPrinterId = copier.Config.ReportAsPrinterID;
            retval.ReportAsUserId = copier.Config.ReportAsUserID;
            retval.ReleaseToQueueId = copier.Config.CaptureToQueueID;

            return retval;
        }

        /// <summary>
        /// Built anew on every access; the sort key is the manufacturer string, a space, then the
        /// type name, so types group by manufacturer.
        /// </summary>
        public static List<PACopierType> SupportedTypes
        {
            get
            {
                var retval = new List<PACopierType>();
                foreach (var p in PACopier.ListOfManufacturers())
                {
                    retval.AddRange(PACopier.ListOfTypes(p, true));
                }
                retval = retval.OrderBy(x => x.ManufacturerString() + " " + x.ToString()).ToList();
                return retval;
            }
        }
        public static bool IsTypeSupported(PACopierType toCheck)
        {
            // Each call rebuilds SupportedTypes and compares entries with ==.
            return SupportedTypes.Exists(t => t == toCheck);
        }
    }
}
