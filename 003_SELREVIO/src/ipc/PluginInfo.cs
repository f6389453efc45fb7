/*
 * Finds plugin classes for PluginCaller. FindPlugins loads each DLL in the plugins folder beside
 * the executing assembly and records the path and full name of every public, non-abstract class
 * implementing the interface named by name.
 */
using System;
using System.IO;
using System.Collections;
using System.Reflection;

namespace SELREVIO.ipc
{
	/// <summary>
	/// プラグイン情報保管クラス
	/// </summary>
	internal class PluginInfo
	{
		public readonly string Location;
		public readonly string ClassName;

		private PluginInfo(string path, string cls)
		{
			Location = path;
			ClassName = cls;
		}

		/// <summary>
		/// プラグインを検索
		/// </summary>
		/// <param name="name">プラグインが持っていないとだめなインターフェース名</param>
		/// <returns></returns>
		public static PluginInfo[] FindPlugins(string name)
		{
			ArrayList plist = new ArrayList();
			string currentDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			currentDir += @"\plugins";

			// Without the folder the result is null; when nothing matches it is an empty array.
			if (!Directory.Exists(currentDir)) {
				return null;
			}

			string[] files = Directory.GetFiles(currentDir, "*.dll");
			foreach (string path in files) {
				try {
					// An assembly that fails to load or list its types is skipped without notice;
					// loaded assemblies stay in the process.
					foreach (Type t in Assembly.LoadFrom(path).GetTypes()) {
						if (t.IsClass
						 && t.IsPublic
						 && !t.IsAbstract
						 && (t.GetInterface(name) != null)) {
							plist.Add(new PluginInfo(path, t.FullName));
						}
					}
				}
				catch {
				}
			}

			return (PluginInfo[])plist.ToArray(typeof(PluginInfo));
		}
	}
}
