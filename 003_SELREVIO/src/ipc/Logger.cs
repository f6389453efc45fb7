using System;
using log4net;

namespace SELREVIO.ipc
{
	// The service's log, shared through IPC; writes to log4net's "ipc.Logger".
	public class Logger : IpcObjectSingleton<Logger>
	{
		/// <summary>
		/// Every caller's messages go to the single logger "ipc.Logger" under the service's log4net
		/// configuration.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger("ipc.Logger");

		public void Debug(object message) { log.Debug(message); }
		public void Debug(object message, Exception exception) { log.Debug(message, exception); }
		public void DebugFormat(string format, params object[] args) { log.DebugFormat(format, args); }
		public void Info(object message) { log.Info(message); }
		public void Info(object message, Exception exception) { log.Info(message, exception); }
		public void InfoFormat(string format, params object[] args) { log.InfoFormat(format, args); }
		public void Warn(object message) { log.Warn(message); }
		public void Warn(object message, Exception exception) { log.Warn(message, exception); }
		public void WarnFormat(string format, params object[] args) { log.WarnFormat(format, args); }
		public void Error(object message) { log.Error(message); }
		public void Error(object message, Exception exception) { log.Error(message, exception); }
		public void ErrorFormat(string format, params object[] args) { log.ErrorFormat(format, args); }
	}
}
