/*
 * Exception type that carries a message and an optional wrapped cause.
 */
using System;

namespace Cytatra.VendSys.Integration.Errors
{
    public class SageException : Exception
    {
        /// <summary>
        /// Omitting innerException passes null to the base Exception.
        /// </summary>
        public SageException(string message, Exception innerException = null) : base(message, innerException) { }
    }
}
