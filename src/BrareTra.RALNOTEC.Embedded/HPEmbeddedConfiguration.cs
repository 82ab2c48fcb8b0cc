/*
 * Holds the settings for an HP embedded copier: the copier type, which restrictions it supports,
 * the MFP and IUM HP server addresses, MFP permissions and card-reader USB IDs. Validate checks
 * the MFP address first and then the server address. Each must be non-empty and pass
 * ValidateIpAddress, and the method returns at the first one that fails.
 */
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Embedded
{
    public class HPEmbeddedPermission
    {
        public string UniqueId { get; set; }
        public string Name { get; set; }
    }

    public class HPEmbeddedConfiguration : EmbeddedConfiguration
    {
        public HPEmbeddedConfiguration() { }

        // HP Types
        public override PACopierType Type { get => PACopierType.HPEmbedded; }
        /// <summary>
        /// A new list is built on every read, so changing the returned list does not change what
        /// later reads return.
        /// </summary>
        public override List<RestrictionFunctionType> SupportedRestrictions { get => new List<RestrictionFunctionType>() { RestrictionFunctionType.Copy }; }

        // MFP Network settings
        public string MFPHostOrIP { get; set; }
        public string MFPIdentifier { get; set; }
        public List<HPEmbeddedPermission> MFPPermissions { get; set; }
        public string IUMHPServer { get; set; }
        /// <summary>
        /// Card reading stays on unless a caller sets this to false.
        /// </summary>
        public bool UseCardReader { get; set; } = true;
        public ushort CardVendorId { get; set; }
        public ushort CardProductId { get; set; }

        // Validation
        public override ValidateResult Validate()
        {
            int validateCount = 0;

            // Validate MFP IP Address and settings
            if (!String.IsNullOrEmpty(this.MFPHostOrIP) && ValidateIpAddress(this.MFPHostOrIP))
            {
                validateCount++;
            }
            else
            {
                // Validate returns here before the server address is checked, so when both
                // addresses are bad only the MFP message is reported.
                return new ValidateResult(false, "Invalid HP MFP IP Address");
            }

            // Validate IUM HP server
            if (!String.IsNullOrEmpty(this.IUMHPServer) && ValidateIpAddress(this.IUMHPServer))
            {
                validateCount++;
            }
            else
            {
                return new ValidateResult(false, "Invalid IUM HP Server IP Address");
            }
            // This line is reached only when both address checks have passed.
            return new ValidateResult(true);
        }
    }
}
