namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// A validation error of a model property
    /// </summary>
    public class ValidationError
    {
        /// <summary>
        /// Gets or sets the name of the property in error.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the type of the error.
        /// </summary>
        public ValidationErrorType ErrorType { get; set; }
    }

    /// <summary>
    /// Overall state of a validation
    /// </summary>
    public enum ValidationResult
    {
        Success,
        Failure
    }

    /// <summary>
    /// Result code of a validation
    /// </summary>
    public enum ResultCode
    {
        OK,
        ERROR
    }

    /// <summary>
    /// What a validation rule checks
    /// </summary>
    public enum ValidateTopics
    {
        Contain,
        Less,
        Greater,
        Have,
        Be
    }

    /// <summary>
    /// Status of a validation finding
    /// </summary>
    public enum ValidateStatus
    {
        Error
    }
}
