/*
 * Signals a transport timeout; passes message and optional inner exception unchanged to the base.
 */
using System;

namespace PeldaZo.Communications
{
	public class TransportTimeoutException : TransportException
	{
		public TransportTimeoutException(string message, Exception innerException = null) : base(message, innerException)
		{
		}
	}
}
