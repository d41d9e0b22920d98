using System;
using System.Net;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// A web API call answered with an unsuccessful HTTP status.
    /// </summary>
    public class ServiceException : Exception
    {
        public ServiceException(HttpStatusCode statusCode, string reasonPhrase)
            : base(string.Format("{0} ({1})", reasonPhrase, (int)statusCode))
        {
            this.StatusCode = statusCode;
            this.ReasonPhrase = reasonPhrase;
        }

        public HttpStatusCode StatusCode { get; private set; }

        public string ReasonPhrase { get; private set; }
    }
}
