using System;
using System.Diagnostics;
using Microsoft.VisualBasic.Devices;

namespace SELREVIO.ipc
{
	// Load figures of this computer. The counters live in the service, so that each reading
	// covers the time since the one before.
	public class StatusCounter : IpcObjectSingleton<StatusCounter>
	{
		private PerformanceCounter cpu;
		private PerformanceCounter disk;

		public uint CPU_load { get; private set; }
		public uint disk_load { get; private set; }
		public uint memory_load { get; private set; }
		public ulong total_phys { get; private set; }
		public ulong avail_phys { get; private set; }

		public void Update_CPU_load()
		{
			CPU_load = Read(ref cpu, "Processor", "% Processor Time");
		}

		public void Update_disk_load()
		{
			disk_load = Read(ref disk, "PhysicalDisk", "% Disk Time");
		}

		public void Update_memory_load()
		{
			ComputerInfo info = new ComputerInfo();
			total_phys = info.TotalPhysicalMemory;
			avail_phys = info.AvailablePhysicalMemory;
			memory_load = total_phys == 0 ? 0u : (uint)((total_phys - avail_phys) * 100UL / total_phys);
		}

		// A percentage of the "_Total" instance, 0 to 100; 0 where the counter is missing.
		private static uint Read(ref PerformanceCounter counter, string category, string name)
		{
			try {
				if (counter == null) {
					counter = new PerformanceCounter(category, name, "_Total", true);
					counter.NextValue();
				}
				return (uint)Math.Max(0f, Math.Min(100f, counter.NextValue()));
			}
			catch (Exception ex) {
				IpcObjectSingleton<Logger>.instance.Debug("Performance counter " + category + "\\" + name + " is not available. : " + ex.Message.ToLogStr());
				return 0;
			}
		}
	}
}
