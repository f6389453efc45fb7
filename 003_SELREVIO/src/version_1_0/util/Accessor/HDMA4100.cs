using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using SELREVIO.ipc;

using Smb = SELREVIO.version_1_1.util.Smb;

namespace SELREVIO.version_1_0.util.Accessor
{
    internal class HDMA4100 : HDMASeries
    {
        /// <summary>
        /// Control file written right after download.txt by PutDownloadTxt, in the same BOM-less
        /// UTF-8; every line, including the last, ends with a newline.
        /// </summary>
        private const string update_ctl = "*Update *Schedule\n*Copy *file\n*File download.txt\n*Keep\n";

        public HDMA4100(string target, string user, string password, IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        protected override System.Text.Encoding encoding { get { return System.Text.Encoding.UTF8; } }

        protected override Polaris.Parser parser { get { return Polaris.polarisParser; } }

        protected override Converter converter { get { return ToUnified; } }

        public override bool hasImportExport { get { return true; } }
        public override bool hasDownloadTxt { get { return true; } }

        /// <summary>
        /// Writes over the SMB content share with the device credentials. download.txt is written
        /// before update.ctl, so the control file appears only after the list it refers to.
        /// </summary>
        public override void PutDownloadTxt(int timeout, string download_txt)
        {
            System.Text.Encoding utf8 = new System.Text.UTF8Encoding(false);
            string folder = Smb.GetRemoteName(target, "content");
            IpcObjectSingleton<FileOperation>.instance.ImpersonateWriteTextFile(Path.Combine(folder, "download.txt"), false, utf8, download_txt, user, password);
            IpcObjectSingleton<FileOperation>.instance.ImpersonateWriteTextFile(Path.Combine(folder, "update.ctl"), false, utf8, update_ctl, user, password);
        }

        /// <summary>
        /// Does nothing for this class; the relayed subclass overrides it.
        /// </summary>
        public override void TryDownloadTxt(int timeout, string download_txt)
        {
        }

        /// <summary>
        /// Reads from the playlist share: download.txt, else last_download.txt.
        /// </summary>
        public override string GetDownloadTxt(int timeout)
        {
            string folder = Smb.GetRemoteName(target, "playlist");
            string[] paths =
            {
                Path.Combine(folder, "download.txt"),
                Path.Combine(folder, "last_download.txt")
            };
            return IpcObjectSingleton<FileOperation>.instance.ImpersonateReadFirstExistTextFile(paths, System.Text.Encoding.UTF8, user, password);
        }

        /// <summary>
        /// STB4's Dolby Digital and DGCP rules, then this model's own.
        /// </summary>
        protected static new readonly IRule[] configRules = STB4.configRules.Concat(new IRule[]
        {
            new AddRule("network.RTSP.server.enabled", "true"),
            new RangeRule("SERIAL_PORT", "serial.COM.remote_serial.listen_port_number", 0, 65535),
            new RangeRule("SERIAL_NETCTLPORT", "serial.control.listen_port_number", 0, 65535),
            new MapRule("SYNC_MODE", "playback.synchronous_playback.mode", new Dictionary<string, string>
            {
                {"0", "disabled"},
                {"1", "master"},
                {"2", "slave"},
            }),
            new MapRule("SYNC_PAUSE_POS", "playback.synchronous_playback.video_frame_after_seek", new Dictionary<string, string>
            {
                {"0", "blank frame"},
                {"1", "from the head of the file"},
                {"2", "a few frames from the head of the file"},
            }),
            new IPAddrRule("SYNC_START_MCAST", "playback.synchronous_playback.multicast_address", AddressFamily.InterNetwork),
            new RangeRule("SYNC_START_PORT", "playback.synchronous_playback.port", 0, 65535),
            new LengthRule("HOST_DESCRIPTION", "network.host_description", 0, 255),
            new MapRule("DCMCMS", "network.DCMCMS.enabled", new Dictionary<string, string>
            {
                {"0", "false"},
                {"1", "true"},
            }),
            new LengthRule("DCMCMS_HOST", "network.DCMCMS.host_name", 0, 255),
            new RangeRule("DCMCMS_PORT", "network.DCMCMS.port", 0, 65535),
            new LengthLetterRule("DCMCMS_USER", "network.DCMCMS.user", 0, 255, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
            new LengthRule("DCMCMS_PASSWD", "network.DCMCMS.password", 0, 255),
            new LengthRule("PROXY_HOST", "network.proxies.host_name", 0, 255),
            new RangeRule("PROXY_PORT", "network.proxies.port", 0, 65535),
            new LengthRule("PROXY_EXCEPTIONS", "network.proxies.exceptions", 0, 65535),
            new MapRule("SSL_VERIFY_PEER", "network.SSL.verify_peer.enabled", new Dictionary<string, string>
            {
                {"0", "false"},
                {"1", "true"},
            }),
        }).ToArray();

        /// <summary>
        /// Stays below configRules, which must be initialized first. Rule order is the shared
        /// rules, then the series rules, then this model's rules.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Concat(new IRule[] { new RemoteSerialRule4() }).ToArray(),
            Polaris.configRules.Concat(HDMASeries.configRules).Concat(configRules).ToArray());
    }
}
