using System;
using Microsoft.Win32;

namespace SELREVIO.ipc
{
	// Registry access shared through IPC, so that every caller sees the service's registry.
	public class Registry : IpcObjectSingleton<Registry>
	{
		public enum Hive
		{
			ClassesRoot,
			CurrentUser,
			LocalMachine,
			Users,
			CurrentConfig,
		}

		[Flags]
		public enum Desired
		{
			Read = 0x1,
			Write = 0x2,
			WOW64_32Key = 0x100,
			WOW64_64Key = 0x200,
		}

		private static RegistryKey OpenBase(Hive hive, Desired desired)
		{
			RegistryView view = (desired & Desired.WOW64_32Key) != 0 ? RegistryView.Registry32
				: (desired & Desired.WOW64_64Key) != 0 ? RegistryView.Registry64 : RegistryView.Default;
			RegistryHive root;
			switch (hive) {
				case Hive.ClassesRoot: root = RegistryHive.ClassesRoot; break;
				case Hive.CurrentUser: root = RegistryHive.CurrentUser; break;
				case Hive.Users: root = RegistryHive.Users; break;
				case Hive.CurrentConfig: root = RegistryHive.CurrentConfig; break;
				default: root = RegistryHive.LocalMachine; break;
			}
			return RegistryKey.OpenBaseKey(root, view);
		}

		// The value, or defval when the key or the value is missing.
		public object Read(Hive hive, string key, string name, object defval, Desired desired)
		{
			using (RegistryKey root = OpenBase(hive, desired))
			using (RegistryKey sub = root.OpenSubKey(key.TrimEnd('\\'), false)) {
				return sub == null ? defval : sub.GetValue(name, defval);
			}
		}

		// A uint is stored as a DWORD, a ulong as a QWORD, anything else as a string.
		public void Write(Hive hive, string key, string name, object value, bool create, Desired desired)
		{
			using (RegistryKey root = OpenBase(hive, desired))
			using (RegistryKey sub = create ? root.CreateSubKey(key.TrimEnd('\\')) : root.OpenSubKey(key.TrimEnd('\\'), true)) {
				if (sub == null)
					throw new InvalidOperationException("registry key '" + key + "' does not exist.");
				if (value is uint)
					sub.SetValue(name, unchecked((int)(uint)value), RegistryValueKind.DWord);
				else if (value is ulong)
					sub.SetValue(name, unchecked((long)(ulong)value), RegistryValueKind.QWord);
				else
					sub.SetValue(name, Convert.ToString(value), RegistryValueKind.String);
			}
		}

		// With a null name, whether the key exists; else whether the value does.
		public bool Has(Hive hive, string key, string name, Desired desired)
		{
			using (RegistryKey root = OpenBase(hive, desired))
			using (RegistryKey sub = root.OpenSubKey(key.TrimEnd('\\'), false)) {
				if (sub == null) return false;
				return name == null || sub.GetValue(name) != null;
			}
		}
	}
}
