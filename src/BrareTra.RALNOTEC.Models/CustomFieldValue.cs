/*
 * Represents one selectable value of a custom field: an optional code and description, budget
 * data, an optional CostModifier and audit fields. It also builds display text from the code and
 * description. FormattedDescription and both ToString overloads share one trimmed-comparison rule,
 * GetTruncatedCodeDescription applies a length-limited variant without trimming, and Value prefers
 * code over description. Clone copies every field and clones the modifier; Validate checks ids,
 * lengths and budget, then merges the modifier's own result.
 */
using System;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Models
{
    [Serializable]
    public class CustomFieldValue : IModelValidate
    {
        private int valueId;
        private int fieldId;
        private int parentValueId;
        /// <summary>
        /// Code and description start as empty strings so the formatting methods can call Trim and
        /// Length on them. Setting either to null through its property makes those calls throw
        /// NullReferenceException.
        /// </summary>
        private string code = string.Empty;
        private string description = string.Empty;
        private bool useBudget;
        /// <summary>
        /// Null when no budget amount is recorded; Validate tests it only when UseBudget is true.
        /// </summary>
        private decimal? budgetRemaining;
        private CostModifier modifier;
        private bool isActive;
        private bool importPending;
        private DateTime dateModified;
        private string userModified;

        public CustomFieldValue()
        {

        }



        /// <summary>
        /// Modifier is cloned rather than shared, so changes to the copy's CostModifier do not
        /// reach the original, and a null modifier stays null. The XmlIgnore audit fields are
        /// copied as well.
        /// </summary>
        public CustomFieldValue Clone()
        {
            return new CustomFieldValue
            {
                valueId = this.valueId,
                fieldId = this.fieldId,
                parentValueId = this.parentValueId,
                code = this.code,
                description = this.description,
                useBudget = this.useBudget,
                budgetRemaining = this.budgetRemaining,
                modifier = this.modifier?.Clone(),
                isActive = this.isActive,
                dateModified = this.dateModified,
                userModified = this.userModified,
                importPending = this.importPending,
                Name = this.Name,
                UseCodes = this.UseCodes,
                DisplayFriendlyID = this.DisplayFriendlyID
            };
        }

        public int ValueId
        {
            get
            {
                return this.valueId;
            }
            set
            {
                this.valueId = value;
            }
        }

        public int FieldId
        {
            get
            {
                return this.fieldId;
            }
            set
            {
                this.fieldId = value;
            }
        }

        public int ParentValueId
        {
            get
            {
                return this.parentValueId;
            }
            set
            {
                this.parentValueId = value;
            }
        }

        
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public string Name { get; set; }

        public bool UseCodes { get; set; }

        public int DisplayFriendlyID { get; set; }

        /// <summary>
        /// Code wins whenever it is non-empty, even if it is only whitespace. Otherwise Description
        /// is returned, which may itself be empty.
        /// </summary>
        public string Value => string.IsNullOrEmpty(this.code) ? this.description : this.code;

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public bool UseBudget
        {
            get
            {
                return this.useBudget;
            }
            set
            {
                this.useBudget = value;
            }
        }

        public decimal? BudgetRemaining
        {
            get
            {
                return this.budgetRemaining;
            }
            set
            {
                this.budgetRemaining = value;
            }
        }

        public CostModifier Modifier
        {
            get
            {
                return this.modifier;
            }
            set
            {
                this.modifier = value;
            }
        }

        /// <summary>
        /// This and the next three audit properties are left out of XML serialization, so after a
        /// round trip they come back at their type defaults.
        /// </summary>
        [XmlIgnore]
        public bool IsActive
        {
            get
            {
                return this.isActive;
            }
            set
            {
                this.isActive = value;
            }
        }

        [XmlIgnore]
        public bool ImportPending
        {
            get
            {
                return this.importPending;
            }
            set
            {
                this.importPending = value;
            }
        }

        [XmlIgnore]
        public DateTime DateModified
        {
            get
            {
                return this.dateModified;
            }
            set
            {
                this.dateModified = value;
            }
        }

        [XmlIgnore]
        public string UserModified
        {
            get
            {
                return this.userModified;
            }
            set
            {
                this.userModified = value;
            }
        }

        /// <summary>
        /// Alias for FormattedDescription, with identical output.
        /// </summary>
        [XmlIgnore]
        public string FormattedCodeDescription
        {
            get
            {
                return FormattedDescription;
            }
        }

        [XmlIgnore]
        public string FormattedDescription
        {
            get
            {
                // Both parts are compared trimmed but returned untrimmed. Code "A1" with
                // description "Dept" gives "A1 - Dept", and code "X" with description " X " gives
                // "X". A blank description returns code as is, whitespace included.
                if (code.Trim().Length > 0 && description.Trim().Length > 0)
                {
                    if (code.Trim() != description.Trim())
                    {
                        return code + " - " + description;
                    }
                    return code;
                }
                return description.Trim().Length > 0 ? description : code;
            }
        }

        /// <summary>
        /// Applies the same rule as FormattedDescription to the arguments. fieldType is not read,
        /// and a null code or description throws.
        /// </summary>
        public static string ToString(PACustomFieldType fieldType, string code, string description)
        {
            string result = string.Empty;
            if (code.Trim().Length > 0 && description.Trim().Length > 0)
            {
                if (code.Trim() != description.Trim())
                {
                    result = code + " - " + description;
                }
                else
                {
                    result = code;
                }
            }
            else
            {
                result = description.Trim().Length > 0 ? description : code;
            }
            return result;
        }

        /// <summary>
        /// Repeats FormattedDescription's logic, so both produce the same text for the same field
        /// values.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;
            if (code.Trim().Length > 0 && description.Trim().Length > 0)
            {
                if (code.Trim() != description.Trim())
                {
                    result = code + " - " + description;
                }
                else
                {
                    result = code;
                }
            }
            else
            {
                result = description.Trim().Length > 0 ? description : code;
            }
            return result;
        }

        /// <summary>
        /// fieldType is ignored; the result equals the parameterless ToString.
        /// </summary>
        public string ToString(PACustomFieldType fieldType)
        {
            return ToString();
        }

        /// <summary>
        /// Unlike the other formatters, this compares untrimmed text, so "X" and " X " count as
        /// different. The cap is maxCodeLength + maxCodeDescriptionLength + 2. With code "AB",
        /// description "Dept" and limits 2 and 3, the cap is 7, and "AB - Dept" becomes "AB - De".
        /// </summary>
        public string GetTruncatedCodeDescription(int maxCodeLength, int maxCodeDescriptionLength)
        {
            string text = string.Empty;
            int maxLength = maxCodeLength + maxCodeDescriptionLength + 2;
            if (code.Length > 0 && description.Length > 0)
            {
                if (code != description)
                {
                    text = code + " - " + description;
                }
                else if (code.Length > maxCodeLength)
                {
                    return code.Substring(0, maxCodeLength);
                }
                else
                {
                    text = code;
                }
            }
            else
            {
                // With one part empty the other is used, so an empty code falls back to
                // description; if both are empty the result is an empty string.
                text = code.Length > 0 ? code : description;
            }
            if (text.Length > maxLength)
            {
                text = text.Substring(0, maxLength);
            }
            return text;
        }

        public ValidateResult Validate()
        {
            ValidateResult validateResult = new ValidateResult();
            // An id of 0 is treated as unset and reported.
            if (this.ValueId == 0)
            {
                validateResult.Add("Value Id", "Value Id", ValidateTopics.Have, ValidateStatus.Error);
            }
            if (this.FieldId == 0)
            {
                validateResult.Add("Field Id", "Field Id", ValidateTopics.Have, ValidateStatus.Error);
            }
            // A non-empty Code is limited to 255 characters. When Code is empty, Description must
            // be non-empty, so at least one of the two has to be set.
            if (this.Code != "")
            {
                if (this.Code.Length < 0)
                {
                    validateResult.Add("Code", "Code", ValidateTopics.Less, ValidateStatus.Error, "0 (length)");
                }
                if (this.Code.Length > 255)
                {
                    validateResult.Add("Code", "Code", ValidateTopics.Greater, ValidateStatus.Error, "255 (length)");
                }
            }
            else if (this.Description == "")
            {
                validateResult.Add("Code & Description", "Description", ValidateTopics.Be, ValidateStatus.Error, "null");
            }
            // Description has the same 255-character limit, checked independently of Code.
            if (this.Description != "")
            {
                if (this.Description.Length < 0)
                {
                    validateResult.Add("Description", "Description", ValidateTopics.Less, ValidateStatus.Error, "0 (length)");
                }
                if (this.Description.Length > 255)
                {
                    validateResult.Add("Description", "Description", ValidateTopics.Greater, ValidateStatus.Error, "255 (length)");
                }
            }
            // A null BudgetRemaining makes the lifted comparison false, so a budgeted value with
            // no amount passes. Only an amount below zero, such as -5, is reported.
            if (this.UseBudget && this.BudgetRemaining < 0m)
            {
                validateResult.Add("Budget Remaining", "Budget Remaining", ValidateTopics.Less, ValidateStatus.Error, "0");
            }
            // The modifier's errors are merged into this result through Union, so the caller gets
            // one combined list. With no modifier, no modifier checks run.
            if (this.Modifier != null)
            {
                validateResult.Union(this.Modifier.Validate());
            }
            return validateResult;
        }
    }
}
