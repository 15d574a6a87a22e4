// Does the NWN2 toolset's part: starts the module, uses a compiler as its IScriptCompiler, stops the module.
using System;
using ManagedNWScript;
using OEIShared.Utils;

internal static class Program
{
	private static int Main ()
	{
		int iInitialize = ManagedScriptCompiler.InitializeModule ();

		using (ManagedScriptCompiler pCompiler = new ManagedScriptCompiler ())
		{
			IScriptCompiler pHost = pCompiler;
			pHost.GenerateDebugInfo = true;
			Console.WriteLine ("GenerateDebugInfo: " + pHost.GenerateDebugInfo);
		}

		// Runs only after the using block has disposed the compiler.
		int iTerminate = ManagedScriptCompiler.TerminateModule ();
		Console.WriteLine ("InitializeModule: " + iInitialize + ", TerminateModule: " + iTerminate);
		// Nonzero when either InitializeModule or TerminateModule returned nonzero.
		return iInitialize | iTerminate;
	}
}
