/*
 * Holds a copier owner's basic rule settings: colour options, whether duplex or N-up printing is
 * required, a price profile, usage limits with one switch to ignore them all, and custom fields
 * that can be overridden through an id list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Models
{
    public class BasicRules
    {
        public int BasicRuleId { get; set; }
        public PABasicColorOptions ColorOptions { get; set; }
        public bool RequireDuplex { get; set; }
        public bool RequireNUp { get; set; }

        public PriceProfile PriceProfile { get; set; }

        public bool IgnoreAllLimits { get; set; }
        public List<Limit> Limits { get; set; }

        /// <summary>
        /// Internal, so only code in this assembly can read or set this raw text; outside callers
        /// work with CustomFieldsOverridden and CustomFieldList instead.
        /// </summary>
        internal string CustomFieldSet { get; set; }
        public bool CustomFieldsOverridden { get; set; }
        public List<int> CustomFieldList { get; set; }

        private void SetSerializedCustomFieldSet(string value)
        {
            CustomFieldSet = value.Replace("<Value>", "").Replace("</Value>", "");
        }

        private string GetSerializedCustomFieldSet()
        {
            return $"<Value>{CustomFieldSet}</Value>";
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public ValidateResult Validate()
        {

            var errors = new List<ValidationError>();

            return new ValidateResult
            {
                Result = ValidationResult.Success,
                Errors = errors
            };
        }
    }
}
