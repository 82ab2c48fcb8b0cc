using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Error raised when a request cannot be carried out
    /// </summary>
    [Serializable]
    public class APIException : Exception
    {
        public APIException(string message) : base(message)
        {
        }
    }
}
