using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// Provides the result of a model validation or of a service call
    /// </summary>
    public class ValidateResult
    {
        private bool success = true;

        /// <summary>
        /// Creates a successful result
        /// </summary>
        public ValidateResult()
        {
            this.Errors = new List<ValidationError>();
        }

        /// <summary>
        /// Creates a result with the given state
        /// </summary>
        /// <param name="success">Whether the validation succeeded</param>
        public ValidateResult(bool success) : this()
        {
            this.success = success;
        }

        /// <summary>
        /// Creates a result with the given state and message
        /// </summary>
        /// <param name="success">Whether the validation succeeded</param>
        /// <param name="message">The message of the result</param>
        public ValidateResult(bool success, string message) : this(success)
        {
            this.Message = message;
        }

        /// <summary>
        /// Creates a result for a named item; a failed result records the message as an error of that item
        /// </summary>
        /// <param name="name">The name of the validated item</param>
        /// <param name="success">Whether the validation succeeded</param>
        /// <param name="message">The message of the result</param>
        public ValidateResult(string name, bool success, string message) : this(success, message)
        {
            if (!success)
            {
                this.Errors.Add(new ValidationError { Name = name, Message = message });
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ValidateResult"/> is success; a result holding errors is not.
        /// </summary>
        public virtual bool Success { get { return this.success && (this.Errors == null || this.Errors.Count == 0); } set { this.success = value; } }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the result code; it follows <see cref="Success"/>.
        /// </summary>
        public ResultCode Code
        {
            get { return this.Success ? ResultCode.OK : ResultCode.ERROR; }
            set { this.Success = value == ResultCode.OK; }
        }

        /// <summary>
        /// Gets or sets the validation result; it follows <see cref="Success"/>.
        /// </summary>
        public ValidationResult Result
        {
            get { return this.Success ? ValidationResult.Success : ValidationResult.Failure; }
            set { this.Success = value == ValidationResult.Success; }
        }

        /// <summary>
        /// Gets or sets the validation errors.
        /// </summary>
        public List<ValidationError> Errors { get; set; }

        /// <summary>
        /// Gets or sets the object that the result carries.
        /// </summary>
        public dynamic Object { get; set; }

        /// <summary>
        /// Adds an error for a field
        /// </summary>
        /// <param name="field">The field in error</param>
        /// <param name="label">The label of the field shown in the message</param>
        /// <param name="topic">What the rule checks</param>
        /// <param name="status">The status of the finding</param>
        /// <param name="value">The value the rule compares with</param>
        public void Add(string field, string label, ValidateTopics topic, ValidateStatus status, string value = null)
        {
            string rule;
            switch (topic)
            {
                case ValidateTopics.Contain:
                    rule = "cannot contain";
                    break;
                case ValidateTopics.Less:
                    rule = "cannot be less than";
                    break;
                case ValidateTopics.Greater:
                    rule = "cannot be greater than";
                    break;
                case ValidateTopics.Have:
                    rule = "must have a value";
                    break;
                default:
                    rule = "cannot be";
                    break;
            }
            this.AddError(field, string.IsNullOrEmpty(value) ? $"{label} {rule}" : $"{label} {rule} {value}", ValidationErrorType.General);
        }

        /// <summary>
        /// Adds an error for a property and marks the result as failed
        /// </summary>
        /// <param name="name">The property name</param>
        /// <param name="message">The error message</param>
        /// <param name="errorType">The type of the error</param>
        public void AddError(string name, string message, ValidationErrorType errorType)
        {
            this.Errors.Add(new ValidationError { Name = name, Message = message, ErrorType = errorType });
            this.Success = false;
        }

        /// <summary>
        /// Adds the errors and the state of another result to this one
        /// </summary>
        /// <param name="toCombine">The result to add</param>
        public void Combine(ValidateResult toCombine)
        {
            this.Combine(null, toCombine);
        }

        /// <summary>
        /// Adds the errors and the state of another result to this one, naming its errors after the given item
        /// </summary>
        /// <param name="name">The name of the item the other result belongs to</param>
        /// <param name="toCombine">The result to add</param>
        public void Combine(string name, ValidateResult toCombine)
        {
            if (toCombine == null)
                return;

            this.Errors.AddRange(toCombine.Errors.Select(e => string.IsNullOrEmpty(name) ? e : new ValidationError
            {
                Name = string.IsNullOrEmpty(e.Name) ? name : name + "." + e.Name,
                Message = e.Message,
                ErrorType = e.ErrorType
            }));
            this.Success = this.Success && toCombine.Success;
        }

        /// <summary>
        /// Adds the errors and the state of another result to this one
        /// </summary>
        /// <param name="toUnion">The result to add</param>
        public void Union(ValidateResult toUnion)
        {
            this.Combine(toUnion);
        }

        /// <summary>
        /// Merges another result into this one
        /// </summary>
        /// <param name="toMerge">The result to merge</param>
        /// <returns>This result</returns>
        public virtual ValidateResult Merge(ValidateResult toMerge)
        {
            this.Combine(toMerge);
            return this;
        }
    }
}
