using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>A prompt asking for the value of a custom field</summary>
    [Serializable]
    public class EmbeddedPromptCustomField : EmbeddedPrompt
    {
        public EmbeddedPromptCustomField()
        {
            CustomField = new EmbeddedCustomField();
            DynamicAssignedCustomFields = new List<EmbeddedPromptCustomField>();
        }

        #region Public Methods

        /// <summary>Clears the selected value of this prompt and of the fields that depend on it</summary>
        public void Reset()
        {
            SelectedCustomFieldValue = null;
            SelectedCustomFieldValueId = 0;
            EncodedSelectedCustomFieldValueId = 0;
            Value = null;

            foreach (var field in DynamicAssignedCustomFields)
                field.Reset();
        }

        #endregion

        #region Properties

        /// <summary>Gets the kind of prompt</summary>
        public override EmbeddedPromptType Type
        {
            get { return EmbeddedPromptType.CustomField; }
        }

        /// <summary>Gets or sets the custom field the prompt asks for</summary>
        public EmbeddedCustomField CustomField { get; set; }

        /// <summary>Gets the custom field ID</summary>
        public int CustomFieldId
        {
            get { return CustomField.FieldId; }
        }

        /// <summary>Gets or sets the value selected for the custom field</summary>
        public CustomFieldValue SelectedCustomFieldValue
        {
            get { return CustomField.SelectedCustomFieldValue; }
            set { CustomField.SelectedCustomFieldValue = value; }
        }

        /// <summary>Gets or sets the ID of the value selected for the custom field</summary>
        public int SelectedCustomFieldValueId { get; set; }

        /// <summary>Gets or sets the ID of the value selected by its code for the custom field</summary>
        public int EncodedSelectedCustomFieldValueId { get; set; }

        /// <summary>Gets or sets the custom fields whose values depend on this one</summary>
        public List<EmbeddedPromptCustomField> DynamicAssignedCustomFields { get; set; }

        #endregion
    }
}
