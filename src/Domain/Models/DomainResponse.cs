using System;

namespace Ixdalin.Alarms.Domain.Models
{
    /// <summary>
    /// The outcome of a save: an HTTP-like status code and, on failure, the exception behind it.
    /// </summary>
    public class DomainResponse
    {
        public static DomainResponse Success { get; } = new DomainResponse(200, null);

        public int StatusCode { get; }
        public Exception Exception { get; }

        private DomainResponse(int statusCode, Exception exception)
        {
            StatusCode = statusCode;
            Exception = exception;
        }

        public static DomainResponse Failed(int statusCode, Exception exception)
        {
            return new DomainResponse(statusCode, exception);
        }
    }
}
