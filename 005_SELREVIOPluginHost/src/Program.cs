/*
 * Passes the first argument to PluginExecutorIpc.Prepare, exiting with code 1 if the argument is
 * missing or Prepare returns null.
 */
using System;

using SELREVIO.util.SynchronousExecutionPlugin;

namespace SELREVIO.PluginHost {
	internal class Program {
		private const int FatalErrorCode = 1;

		private static void Main(string[] args) {
			if (args.Length == 0) {
				Environment.Exit(FatalErrorCode);
			}

			var ipc = PluginExecutorIpc.Prepare(args[0]);
			if (ipc == null) {
				Environment.Exit(FatalErrorCode);
			}
			// The process exit code becomes whatever WaitForExit returns once it finishes waiting.
			Environment.ExitCode = ipc.WaitForExit();
		}
	}
}
