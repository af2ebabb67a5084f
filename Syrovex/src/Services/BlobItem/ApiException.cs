using System;

namespace Syrovex.Exceptions
{
    /// <summary>
    /// The payload service answered with a status that is not a success, or with an answer that
    /// could not be read.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int statusCode, string reasonPhrase) : base(statusCode + " " + reasonPhrase)
        {
        }
    }

    /// <summary>
    /// An image in a format the payload service does not take.
    /// </summary>
    public class BlobContentTypeException : Exception
    {
        public BlobContentTypeException(string message) : base(message)
        {
        }
    }
}
