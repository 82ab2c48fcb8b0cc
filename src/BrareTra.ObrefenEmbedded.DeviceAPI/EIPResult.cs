namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Outcome of an operation on a device's EIP web services.
    /// </summary>
    public class EIPResult
    {
        /// <summary>
        /// Creates a successful result.
        /// </summary>
        public EIPResult()
            : this(ResultType.Success)
        {
        }

        /// <summary>
        /// Creates a result with the given status.
        /// </summary>
        /// <param name="status">Status of the operation</param>
        /// <param name="message">Message describing the status</param>
        public EIPResult(ResultType status, string message = null)
        {
            Status = status;
            Message = message;
        }

        /// <summary>
        /// Status of the operation.
        /// </summary>
        public ResultType Status { get; set; }

        /// <summary>
        /// Message describing the status, e.g. the error met.
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// Outcome of an operation on a device's EIP web services that returns a value.
    /// </summary>
    /// <typeparam name="T">Type of the returned value</typeparam>
    public class EIPResult<T> : EIPResult
    {
        /// <summary>
        /// Creates a successful result holding the returned value.
        /// </summary>
        /// <param name="result">Returned value</param>
        public EIPResult(T result)
        {
            Result = result;
        }

        /// <summary>
        /// Creates a result with the given status and no value.
        /// </summary>
        /// <param name="status">Status of the operation</param>
        /// <param name="message">Message describing the status</param>
        public EIPResult(ResultType status, string message = null)
            : base(status, message)
        {
        }

        /// <summary>
        /// Value returned by the operation.
        /// </summary>
        public T Result { get; set; }
    }
}
