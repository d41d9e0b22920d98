using System;

namespace Cytatra.VendSys.Model.API
{
	/// <summary>
	/// A custom exception thrown when the API clients encounter an error
	/// </summary>
	public class ApiException : ApplicationException
	{
		/// <summary>
		/// The only constructor, so every throw must pass a message and an inner exception.
		/// </summary>
		public ApiException(string message, Exception innerException) : base(message, innerException) { }
	}
}
