// Stand-in for a loop recording post-processing plugin (a managed IPlugin found in plugins/
// by Plugin.Load). Type "copy": writes output_file_path from input_file_path and returns
// Success; a missing parameter or input file, or a failed write, returns an error with a
// message. rate and standard_time are taken as the host passes them.
using System;
using System.IO;
using System.Threading;

using SELREVIO.util.SynchronousExecutionPlugin;

namespace StandInPlugin
{
	public class CopyPlugin : IPlugin
	{
		private string input;
		private string output;
		private int progress;
		private volatile bool canceled;
		private string error;

		public string GetPluginType()
		{
			return "copy";
		}

		public Plugin.Result SetParameter(string name, string value)
		{
			int number;
			switch (name) {
			case "input_file_path": input = value; return Plugin.Result.Success;
			case "output_file_path": output = value; return Plugin.Result.Success;
			case "rate":
			case "standard_time":
				return int.TryParse(value, out number) && number >= 0 ? Plugin.Result.Success : Plugin.Result.BadParamValue;
			}
			return Plugin.Result.BadParamName;
		}

		public Plugin.Result Execute()
		{
			if (string.IsNullOrEmpty(input) || string.IsNullOrEmpty(output)) {
				error = "input_file_path and output_file_path are required.";
				return Plugin.Result.MissingMandatoryParam;
			}
			if (!File.Exists(input)) {
				error = "input file not found: " + input;
				return Plugin.Result.Failed;
			}
			try {
				using (FileStream from = File.OpenRead(input))
				using (FileStream to = File.Create(output)) {
					byte[] buffer = new byte[65536];
					long done = 0;
					for (int read; (read = from.Read(buffer, 0, buffer.Length)) > 0; ) {
						if (canceled) break;
						to.Write(buffer, 0, read);
						done += read;
						Interlocked.Exchange(ref progress, (int)(done * 100 / Math.Max(1, from.Length)));
					}
				}
			} catch (Exception e) {
				error = e.Message;
				return Plugin.Result.Failed;
			}
			if (canceled) {
				File.Delete(output);
				return Plugin.Result.Canceled;
			}
			progress = 100;
			return Plugin.Result.Success;
		}

		public int GetProgress()
		{
			return progress;
		}

		public void Cancel()
		{
			canceled = true;
		}

		public string GetErrorMessage()
		{
			return error;
		}

		public void Dispose()
		{
		}
	}
}
