using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

using V11 = SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_0.util.Accessor
{
    /// <summary>
    /// Devices that answer their own web API under /api/version_1_0 (Trident and the decoder
    /// Lightning, which version_1_1 calls Kamuy). The device protocol lives in the version_1_1
    /// accessor of the same device; this class serves it to version_1_0: reads come back as a
    /// view taking version_1_0's dotted keys, and logs are picked by version_1_0's filters.
    /// </summary>
    internal abstract class Starship : Base
    {
        /// <summary>
        /// The device_name of the API root, or null when the device does not answer there.
        /// </summary>
        public static string GetDevice(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            return V11.Accessor.Starship.GetDevice(timeout, target, user, password, proxy);
        }

        protected readonly V11.IAccessor device;

        /// <summary>
        /// The device's log types for version_1_0's log filters: null (the full log), "psci:"
        /// (serial) and "mgtransfer:" (transfer); null where the device keeps no such log.
        /// </summary>
        private readonly string fullLog, serialLog, transferLog;

        protected Starship(V11.IAccessor device, string fullLog, string serialLog, string transferLog)
        {
            this.device = device;
            this.fullLog = fullLog;
            this.serialLog = serialLog;
            this.transferLog = transferLog;
        }

        private string LogType(string filter)
        {
            switch (filter)
            {
                case null: return fullLog;
                case "psci:": return serialLog;
                case "mgtransfer:": return transferLog;
                default: return null;
            }
        }

        /// <summary>
        /// Keys missing under /status are looked up at the API root (device_name,
        /// firmware_version, ...), read once when first needed within what is left of timeout.
        /// </summary>
        public override Hashtable GetStatus(int timeout)
        {
            Timer timer = new Timer(timeout);
            return new DottedView(device.GetStatus(timer.remain, "/status/", int.MaxValue), "/status",
                () => new DottedView(device.GetStatus(timer.remain, "/", 0), ""));
        }

        public override Hashtable GetConfig(int timeout)
        {
            return new DottedView(device.GetConfig(timeout, "/settings/", int.MaxValue), "/settings");
        }

        /// <summary>
        /// lines 0 gives the whole log, otherwise its last lines.
        /// </summary>
        public override string[] GetLog(int timeout, int lines, string filter)
        {
            string type = LogType(filter);
            if (type == null)
                return new string[0];
            string[] log = device.GetLog(timeout, type, lines, null, null);
            if (lines > 0 && log.Length > lines)
                log = log.Skip(log.Length - lines).ToArray();
            return log;
        }

        public override void Reboot(int timeout) { device.Reboot(timeout); }
        public override void FirmwareUpdate(int timeout, byte[] data, string file, bool force) { device.FirmwareUpdate(timeout, data, file, force); }
        public override void ImportConfig(int timeout, string config) { device.ImportConfig(timeout, config); }
        public override string ExportConfig(int timeout) { return device.ExportConfig(timeout); }
        public override string ExportLog(int timeout) { return device.ExportLog(timeout); }
        public override void PutDownloadTxt(int timeout, string download_txt) { device.PutDownloadTxt(timeout, download_txt); }
        public override void TryDownloadTxt(int timeout, string download_txt) { device.TryDownloadTxt(timeout, download_txt); }
        public override string GetDownloadTxt(int timeout) { return device.GetDownloadTxt(timeout); }
        public override bool hasImportExport { get { return device.hasImportExport; } }
        public override bool hasDownloadTxt { get { return device.hasDownloadTxt; } }

        /// <summary>
        /// Read view of a device document whose keys are XPaths under root. A dotted key
        /// "a.b.c" reads element /root/a/b/c, else attribute /root/a/b/@c. A step "name0" that is
        /// no element of its own reads the first "name" element ("name[1]"), and a key ending in
        /// "files" gives the texts of its file elements as a string[].
        /// </summary>
        internal class DottedView : Hashtable
        {
            /// <summary>
            /// version_1_0 names that version_1_1 (and the devices) spell otherwise.
            /// </summary>
            private static readonly string[,] renames =
            {
                { "channel.filler", "playback.schedule.filler" },
                { "system.internal_drive.spindown_time", "system.internal_drive.spin_down_time" },
                { "playback.Dolby_Digital_decording", "playback.Dolby_Digital_decoding" },
            };

            private readonly Hashtable xml;
            private readonly string root;
            private readonly Func<Hashtable> fallback;
            private Hashtable fallbackView;

            public DottedView(Hashtable xml, string root, Func<Hashtable> fallback = null)
            {
                this.xml = xml;
                this.root = root;
                this.fallback = fallback;
            }

            public override object this[object key]
            {
                get
                {
                    if (base.ContainsKey(key))
                        return base[key];
                    object value = Lookup(key as string);
                    if (value != null || fallback == null)
                        return value;
                    if (fallbackView == null)
                    {
                        // A failed root read leaves the root keys absent, as a device without
                        // them would.
                        try { fallbackView = fallback(); }
                        catch (Exception) { fallbackView = new Hashtable(); }
                    }
                    return fallbackView[key];
                }
                set { base[key] = value; }
            }

            public override bool Contains(object key) { return this[key] != null; }
            public override bool ContainsKey(object key) { return this[key] != null; }

            private object Lookup(string key)
            {
                if (key == null)
                    return null;
                for (int i = 0; i < renames.GetLength(0); i++)
                {
                    if (key == renames[i, 0] || key.StartsWith(renames[i, 0] + "."))
                    {
                        key = renames[i, 1] + key.Substring(renames[i, 0].Length);
                        break;
                    }
                }
                string[] steps = key.Split('.');
                string path = root;
                for (int i = 0; i < steps.Length - 1; i++)
                    path += "/" + Step(path, steps[i]);
                string last = steps[steps.Length - 1];
                if (last == "files")
                {
                    var files = Enumerable.Range(1, int.MaxValue - 1)
                        .Select(n => xml[path + "/files/file[" + n + "]"] as string)
                        .TakeWhile(file => file != null).ToArray();
                    return files.Length > 0 ? files : null;
                }
                return xml[path + "/" + Step(path, last)] ?? xml[path + "/@" + last];
            }

            private string Step(string path, string step)
            {
                if (xml[path + "/" + step] != null)
                    return step;
                Match m = Regex.Match(step, @"^(.*\D)(\d+)$");
                if (!m.Success)
                    return step;
                string indexed = m.Groups[1].Value + "[" + (int.Parse(m.Groups[2].Value) + 1) + "]";
                return xml[path + "/" + indexed] != null ? indexed : step;
            }
        }
    }

    internal class Trident : Starship
    {
        public Trident(string target, string user, string password, IWebProxy proxy)
            : base(new V11.Accessor.Trident(target, user, password, proxy), "full", "serial", "distribution")
        {
        }
    }

    /// <summary>
    /// The decoder device; version_1_1 names it Kamuy. It keeps no serial log.
    /// </summary>
    internal class Lightning : Starship
    {
        public Lightning(string target, string user, string password, IWebProxy proxy)
            : base(new V11.Accessor.Kamuy(target, user, password, proxy), "system", null, "transfer")
        {
        }
    }
}
