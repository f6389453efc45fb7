/*
 * Passes an event to each plugin class implementing IEventReceiver, loading its assembly and
 * creating a new instance for every call. A plugin that fails to load or throws from Notify is
 * logged, and the rest still run.
 */
using System;
using SELREVIO.version_1_0.plugin;

namespace SELREVIO.ipc
{
	public class PluginCaller : IpcObjectSingleton<PluginCaller>
	{
		public void EventNotify(string source, string content_type, byte[] content)
		{
			string name = typeof( IEventReceiver ).FullName;
			PluginInfo[] plist = PluginInfo.FindPlugins( name );
			// No plugins folder means nobody is notified.
			if (plist == null) {
				return;
			}

			foreach (PluginInfo info in plist) {
				try {
					IEventReceiver plugin = (IEventReceiver)System.Reflection.Assembly.LoadFrom(info.Location).CreateInstance(info.ClassName);
					plugin.Notify(source, content_type, content);
				} catch (Exception err) {
					Logger.instance.Warn( "Failed to call \"" + info.Location + "\" " + info.ClassName + ".Notify", err);
				}
			}
		}
	}
}
