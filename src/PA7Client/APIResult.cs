namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// HTTP API Result for Print Management 7
    /// </summary>
    public class APIResult : ValidateResult
    {
        /// <summary>
        /// Gets a value indicating whether this <see cref="APIResult{T}"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public override bool Success { get { return true; } }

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
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; }

    }
}
