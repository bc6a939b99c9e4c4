/*
 * Carries a received uplink script, its name and result to event handlers as values set once by
 * the constructor.
 */
using System;

namespace TTAdmin2010
{
	public class UplinkScriptReceivedEventArgs : EventArgs
	{
		public UplinkScriptReceivedEventArgs(bool success, string scriptName, string script, string result)
		{
			// The success argument is stored as HasScript.
			HasScript = success;
			ScriptName = scriptName;
			Script = script;
			Result = result;
		}

		public bool HasScript { get; private set; }
		public string Result { get; private set; }
		public string ScriptName { get; private set; }
		public string Script { get; private set; }
	}
}
