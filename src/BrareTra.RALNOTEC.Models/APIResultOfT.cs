namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// HTTP API Result for Print Management 7
    /// </summary>
    public class APIResult<T> : APIResult
    {
        /// <summary>
        /// Creates a successful result
        /// </summary>
        public APIResult()
        {
        }

        /// <summary>
        /// Creates a result of a paged query
        /// </summary>
        /// <param name="rowCount">The number of rows the query found.</param>
        /// <param name="hasMoreRows">Whether more rows follow the returned ones.</param>
        /// <param name="code">The result code.</param>
        /// <param name="data">The returned rows.</param>
        public APIResult(int rowCount, bool hasMoreRows, ResultCode code, T data)
        {
            this.ROW_COUNT = rowCount;
            this.HAS_MORE_ROWS = hasMoreRows;
            this.Code = code;
            this.Data = data;
        }

        /// <summary>
        /// Gets or sets the number of rows the query found.
        /// </summary>
        public int ROW_COUNT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether more rows follow the returned ones.
        /// </summary>
        public bool HAS_MORE_ROWS { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public T Data { get { return this.Object is T ? (T)this.Object : default(T); } set { this.Object = value; } }

        /// <summary>
        /// Gets an empty result.
        /// </summary>
        /// <value>
        /// A new result without data.
        /// </value>
        public static APIResult<T> EmptyInstance { get { return new APIResult<T>(); } }
    }
}
