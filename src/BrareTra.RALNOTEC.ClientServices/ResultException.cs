using BrareTra.RALNOTEC.Models;
using System;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Ends a web API call with a failed result
    /// </summary>
    public class ResultException : Exception
    {
        /// <summary>
        /// Creates the exception for a failed result
        /// </summary>
        /// <param name="result">The failed result</param>
        public ResultException(ValidateResult result) : base(result.Message)
        {
            this.Result = result;
        }

        /// <summary>
        /// The failed result, with its errors
        /// </summary>
        public ValidateResult Result { get; private set; }
    }
}
