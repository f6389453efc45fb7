// Stand-in for an event-notify plugin (an IEventReceiver found in plugins/ by PluginCaller):
// each event becomes one line "source|contentType|content" of events.log beside it.
using System;
using System.IO;
using System.Text;

using SELREVIO.version_1_0.plugin;

namespace StandInPlugin
{
	public class EventLogReceiver : IEventReceiver
	{
		public void Notify(string source, string contentType, byte[] content)
		{
			string log = Path.Combine(Path.GetDirectoryName(typeof(EventLogReceiver).Assembly.Location), "events.log");
			File.AppendAllText(log, source + "|" + contentType + "|" + Encoding.UTF8.GetString(content ?? new byte[0]) + Environment.NewLine);
		}
	}
}
