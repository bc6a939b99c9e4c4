/*
 * xUnit tests checking that TransportException exposes a given cause through both InnerException
 * and InnerExceptions, that a thrown TransportTimeoutException can be caught as a
 * TransportException, and that a handler raised through the event sees the
 * UplinkScriptReceivedEventArgs values exactly as constructed.
 */
using System;
using PeldaZo.Communications;
using TTAdmin2010;
using Xunit;

namespace Tests
{
	public class JobTests
	{
		private event EventHandler<UplinkScriptReceivedEventArgs> UplinkScriptReceived;

		[Fact]
		public void TransportFailureCarriesItsCause()
		{
			Exception cause = new InvalidOperationException("port closed");
			TransportException exc = new TransportException("send failed", cause);
			Assert.Same(cause, exc.InnerException);
			Assert.Equal(1, exc.InnerExceptionsCount);
			Assert.Same(cause, Assert.Single(exc.InnerExceptions));
			// A TransportException built without a cause reports zero inner exceptions.
			Assert.Equal(0, new TransportException("send failed").InnerExceptionsCount);
		}

		[Fact]
		public void TimeoutIsCaughtAsTransportException()
		{
			try
			{
				throw new TransportTimeoutException("no reply");
			}
			catch (TransportException exc)
			{
				Assert.Equal("no reply", exc.Message);
			}
		}

		[Fact]
		public void HandlerReadsReceivedScript()
		{
			UplinkScriptReceivedEventArgs seen = null;
			// xUnit makes a new test class instance per test, so this event starts with no other
			// handlers.
			UplinkScriptReceived += (sender, e) => seen = e;
			UplinkScriptReceived(this, new UplinkScriptReceivedEventArgs(true, "nightly", "SET MODE 2", "OK"));
			Assert.True(seen.HasScript);
			Assert.Equal("nightly", seen.ScriptName);
			Assert.Equal("SET MODE 2", seen.Script);
			Assert.Equal("OK", seen.Result);
		}
	}
}
