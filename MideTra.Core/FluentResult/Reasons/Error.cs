using System;
using System.Net;

namespace MideTra.Core.FluentResult.Reasons
{
    /// <summary>
    /// A reason why an operation failed, with the exception that caused it when there is one.
    /// </summary>
    public class Error
    {
        public string Message { get; }

        public Exception Exception { get; private set; }

        public Error(string message)
        {
            Message = message;
        }

        public Error CausedBy(Exception exception)
        {
            Exception = exception;
            return this;
        }

        public override string ToString()
        {
            return Exception == null ? Message : $"{Message} ({Exception.GetType().Name}: {Exception.Message})";
        }
    }

    /// <summary>
    /// An error answered by a server, with its HTTP status.
    /// </summary>
    public class HttpError : Error
    {
        public HttpStatusCode Status { get; }

        public HttpError(string message, HttpStatusCode status) : base(message)
        {
            Status = status;
        }
    }
}
