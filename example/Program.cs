using System;
using PeldaZo.Communications;
using TTAdmin2010;

namespace Example
{
	/// <summary>
	/// Does a caller's part: hands a received script to a handler, then catches a timeout.
	/// </summary>
	class Program
	{
		static event EventHandler<UplinkScriptReceivedEventArgs> UplinkScriptReceived;

		static void Main(string[] args)
		{
			UplinkScriptReceived += (sender, e) => Console.WriteLine("{0} {1} {2} {3}", e.HasScript, e.ScriptName, e.Script, e.Result);
			UplinkScriptReceived(null, new UplinkScriptReceivedEventArgs(true, args[0], args[1], args[2]));
			try
			{
				throw new TransportTimeoutException("no reply", new TimeoutException("port idle"));
			}
			catch (TransportException exc)
			{
				Console.WriteLine("{0} {1}", exc.Message, exc.InnerExceptionsCount);
			}
		}
	}
}
