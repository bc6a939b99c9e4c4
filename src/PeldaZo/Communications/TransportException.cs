using System;
using System.Collections.Generic;

namespace PeldaZo.Communications
{
	public class TransportException : Exception
	{
		/// <summary>
		/// Holds the inner exception handed to the constructor, if one was given.
		/// </summary>
		private List<Exception> _exceptions;
		public TransportException(string message, Exception innerException = null) : base(message, innerException)
		{
			_exceptions = new List<Exception>();
			if (innerException != null)
				_exceptions.Add(innerException);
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
