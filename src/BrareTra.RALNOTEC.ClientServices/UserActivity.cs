using System;
using System.Collections.Generic;
using BrareTra.RALNOTEC.Embedded;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// An activity a user did at a copier, with the custom field values used for it
    /// </summary>
    [Serializable]
    public class UserActivity
    {
        public UserActivity()
        {
            this.ActivityDate = DateTime.Now;
            this.LastUsedCustomFields = new List<UserActivityCustomField>();
        }

        public ActivityTypes ActivityTypes { get; set; }

        public DateTime ActivityDate { get; set; }

        public string BillingCode { get; set; }

        public bool IsDuplex { get; set; }

        public bool IsGrayScale { get; set; }

        public List<UserActivityCustomField> LastUsedCustomFields { get; set; }
    }

    /// <summary>
    /// A custom field value last used in a user activity, with the values used for the fields assigned under it
    /// </summary>
    [Serializable]
    public class UserActivityCustomField
    {
        public UserActivityCustomField()
        {
            this.AssignedLastUsedCustomFields = new List<UserActivityCustomField>();
        }

        public EmbeddedCustomField CustomField { get; set; }

        public List<UserActivityCustomField> AssignedLastUsedCustomFields { get; set; }
    }
}
