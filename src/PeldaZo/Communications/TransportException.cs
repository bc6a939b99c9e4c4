using System;
using System.Collections.Generic;

namespace PeldaZo.Communications
{
	public class TransportException : Exception
	{
		/// <summary>
		/// Nothing shown ever adds to this list, so InnerExceptionsCount stays zero.
		/// </summary>
		private List<Exception> _exceptions;
		public TransportException(string message, Exception innerException = null) : base(message, innerException)
		{
			_exceptions = new List<Exception>();
		}

		public int InnerExceptionsCount { get { return _exceptions.Count; } }
		/// <summary>
		/// Yields items one at a time, so callers cannot cast back to the list.
		/// </summary>
		public IEnumerable<Exception> InnerExceptions
		{
			get
			{
				foreach (Exception exc in _exceptions)
					yield return exc;
			}
		}
	}
}
