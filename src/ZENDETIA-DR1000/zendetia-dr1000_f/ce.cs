using System;
using System.IO;

internal static class AppLauncher
{
	[STAThread]
	internal static void Launch()
	{
		ILInterpreter interpreter = CallDispatcher.cbk();
		Stream manifestResourceStream = CallDispatcher.cbl();
		string text = "!PR+:f@SX+";
		interpreter.dfs(manifestResourceStream, text, null);
	}
}
