namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// HTTP API Result for Print Management 7
    /// </summary>
    public class APIResult : ValidateResult
    {
        /// <summary>
        /// Creates a successful result
        /// </summary>
        public APIResult()
        {
        }

        /// <summary>
        /// Creates a failed result with the given message
        /// </summary>
        /// <param name="message">The message.</param>
        public APIResult(string message) : base(false, message)
        {
        }

        /// <summary>
        /// Gets a value indicating whether [not found].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [not found]; otherwise, <c>false</c>.
        /// </value>
        public bool NotFound { get { return this.HttpStatus == System.Net.HttpStatusCode.NotFound; } }

        /// <summary>
        /// Gets or sets the HTTP status.
        /// </summary>
        /// <value>
        /// The HTTP status.
        /// </value>
        public System.Net.HttpStatusCode HttpStatus { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the message.
        /// </summary>
        /// <value>
        /// The message identifier.
        /// </value>
        public int MessageId { get; set; }

        /// <summary>
        /// Gets or sets the exception that ended the request.
        /// </summary>
        /// <value>
        /// The exception.
        /// </value>
        public System.Exception Exception { get; set; }

        /// <summary>
        /// Records that the request got no response.
        /// </summary>
        /// <param name="request">The request path.</param>
        public void AddRequestFailedError(string request = null)
        {
            this.Message = string.IsNullOrEmpty(request) ? "The request failed." : $"The request '{request}' failed.";
            this.AddError("Request", this.Message, ValidationErrorType.General);
        }

        /// <summary>
        /// Records the exception that ended the request.
        /// </summary>
        public void AddUnknownExceptionError()
        {
            this.Message = this.Exception != null ? this.Exception.Message : "An unknown error occurred.";
            this.AddError("Exception", this.Message, ValidationErrorType.General);
        }

    }
}
