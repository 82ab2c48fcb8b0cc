using BrareTra.RALNOTEC.Models;
using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>A custom field of a job together with the value chosen for it</summary>
    [Serializable]
    public class EmbeddedCustomField
    {
        #region Properties

        /// <summary>Gets or sets the custom field ID</summary>
        public int FieldId { get; set; }

        /// <summary>Gets or sets the kind of custom field</summary>
        public PACustomFieldType CustomFieldType { get; set; }

        /// <summary>Gets or sets the validated value of the field</summary>
        public CustomFieldValue Value { get; set; }

        /// <summary>Gets or sets the value selected for the field</summary>
        public CustomFieldValue SelectedCustomFieldValue { get; set; }

        /// <summary>Gets or sets the default value of the field</summary>
        public string DefaultValue { get; set; }

        #endregion
    }
}
