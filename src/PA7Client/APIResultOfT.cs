namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// HTTP API Result for Print Management 7
    /// </summary>
    public class APIResult<T> : APIResult
    {
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public T Data { get; set; }
    }
}
