/*
 * Talks to a networked player over HTTP at /pwconf.cgi. It reads status, configuration, logs and
 * transfer progress, and it changes settings, sets the clock, reboots, updates firmware and
 * imports or exports settings. Reads go through HttpGet into Parser, which turns device text into
 * a flat Hashtable of upper-case keys; optional Get* helpers add keys from other pages, and the
 * converter then renames the keys. statusRules, configRules and the nested IRule classes pair
 * device keys with dotted output names, and several of them supply reverse rules for writing.
 * Writes restore device keys, post one form from CreateRequest and pass the reply to CheckReply,
 * which rejects error pages and may send reboot requests. Subclasses choose the pages, encoding,
 * parser and converter by overriding virtual properties whose base values are null; calls that
 * send several requests share one Timer and hand each step timer.remain.
 */
namespace SELREVIO.version_1_0.util.Accessor
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Text.RegularExpressions;

    using HttpRequest = SELREVIO.version_1_1.util.HttpRequest;

    /// <summary>
    /// Shared base for the accessors of one device family. A subclass supplies the page paths, the
    /// text encoding, the Parser and the converter by overriding the virtual properties, and gets
    /// the public operations from here. Instances hold only read-only connection details, so each
    /// public call builds its own requests.
    /// </summary>
    abstract class Polaris : Base
    {
        /// <summary>
        /// Host given to every request as its host. Together with proxy, it is fixed at
        /// construction and not changed here.
        /// </summary>
        protected readonly string target;
        /// <summary>
        /// CreateRequest does not attach these. Each write adds them as the user and pass form
        /// fields, so the plain GETs made by HttpGet do not carry them from this code.
        /// </summary>
        protected readonly string user;
        protected readonly string password;
        /// <summary>
        /// Handed unchanged to every request, including a null value if the caller passed one.
        /// </summary>
        protected readonly IWebProxy proxy;


        #region Static Methods

        /// <summary>
        /// Reads the device type without an instance. It fetches the status page, scans its 'key:
        /// value' lines and returns the upper-cased value of the first line whose key is DEVICE in
        /// any case. It returns null when the request reports an exception or no such line exists,
        /// so a caller can probe a host without catching. Unlike ParseStatus, it does not split off
        /// a parenthesised lot number, so 'abc(12)' comes back as 'ABC(12)'.
        /// </summary>
        public static string GetDevice(int timeout, string target, IWebProxy proxy)
        {
            // Built by hand rather than through CreateRequest, because a static method has no
            // target, proxy or encoding fields. The caller's arguments are used instead, and no
            // encoding is set.
            HttpRequest request = new HttpRequest
            {
                host = target,
                path = "/pwconf.cgi?status",
                proxy = proxy,
                timeout = timeout,
            };
            // Errors are read from request.exception after Run. This method turns them into a null
            // result, whereas HttpGet rethrows them.
            request.Run();
            if (request.exception != null)
                return null;

            // Both CR and LF are separators and empty entries are dropped, so CRLF, LF and blank
            // lines all yield only the non-empty lines.
            char[] separators = new char[] { '\r', '\n' };
            string[] lines = request.body.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                // Only the first colon splits the line, so a value that contains colons stays
                // whole. Lines with no colon are skipped.
                int pos = line.IndexOf(':');
                if (pos < 0)
                    continue;
                // The key is upper-cased before the comparison, so 'Device:' and 'DEVICE:' both
                // match. The value is trimmed of the space after the colon.
                string key = line.Substring(0, pos).ToUpper();
                string val = line.Substring(pos + 1).Trim();
                // The first DEVICE line wins, and later lines are not read.
                if (key == "DEVICE")
                    return val.ToUpper();
            }

            return null;
        }

        #endregion Static Methods


        /// <summary>
        /// Stores the connection details only; no request is sent until a public method is called.
        /// </summary>
        protected Polaris(string target, string user, string password, IWebProxy proxy)
        {
            this.target = target;
            this.user = user;
            this.password = password;
            this.proxy = proxy;
        }

        /// <summary>
        /// Starts a fresh request for one device path, using the stored host and proxy and the
        /// subclass encoding. The caller sets the timeout and any form body before Run, as every
        /// writer below does.
        /// </summary>
        protected override HttpRequest CreateRequest(string path)
        {
            return new HttpRequest
            {
                host = target,
                path = path,
                proxy = proxy,
                encoding = encoding,
            };
        }


        #region Accessor Public Methods

        /// <summary>
        /// Builds the full status. The status page is parsed into device keys, each enabled
        /// optional fetch adds keys to the same table, and the converter maps the result to output
        /// names. The optional steps run in a fixed order because GetTransferState reads DATETIME
        /// from GetDatetime and the MGTRANSFER keys from ParseStatus. An error in any fetch
        /// surfaces as the exception rethrown by HttpGet.
        /// </summary>
        public override Hashtable GetStatus(int timeout)
        {
            // One Timer serves the whole call. Each step below gets timer.remain instead of
            // timeout, so the fetches together are bounded by the caller's timeout rather than
            // each receiving it in full.
            Timer timer = new Timer(timeout);

            // A subclass must supply statusPath; with the base value null, HttpGet sends nothing
            // and returns null.
            string status = HttpGet(timer.remain, statusPath);
            // Device keys are upper case, such as DEVICE, HDD-TOTAL or MGTRANSFER-STATUS. The
            // optional helpers below write into this same table by ref.
            Hashtable original = parser.ParseStatus(status);
            // The get* flags come from the base class. A disabled step simply leaves its keys
            // absent.
            if (getDatetime)
                GetDatetime(timer.remain, ref original);
            if (getNetworkState)
                GetNetworkState(timer.remain, ref original);
            if (getHddState)
                GetHddState(timer.remain, ref original);
            if (getScheduleFile)
                GetScheduleFile(timer.remain, ref original);
            if (getScheduleFileList)
                GetScheduleFileList(timer.remain, ref original);
            if (getSerialFileList)
                GetSerialFileList(timer.remain, ref original);
            // Kept last for two reasons. It derives elapsed and remaining time from DATETIME and
            // from MGTRANSFER keys already in the table, and it compares the raw 'process' state
            // before the converter maps it.
            if (getTransferState)
                GetTransferState(timer.remain, ref original);
            // Only here are device keys turned into output names; everything above works on raw
            // device keys.
            return converter.ConvertStatus(original);
        }

        /// <summary>
        /// Reads settings from the config JavaScript page, whose '.work' object holds the values.
        /// It then optionally adds DATETIME and the live network addresses before the converter
        /// maps keys to output names.
        /// </summary>
        public override Hashtable GetConfig(int timeout)
        {
            // Only the optional steps draw on this Timer; the config fetch below is passed timeout
            // itself.
            Timer timer = new Timer(timeout);

            string config = HttpGet(timeout, "/pwconf.cgi?config.work.js");
            // ParseConfig returns an empty table rather than null when the '.work={' object is
            // missing or malformed, so the steps below can always write into it.
            Hashtable original = parser.ParseConfig(config, ".work");
            if (getDatetime)
                GetDatetime(timer.remain, ref original);
            // Live network values replace the stored ones under config key names. They are
            // gathered in a scratch table because GetNetworkState writes NETWORK-* keys, and each
            // one is renamed below.
            if (getNetworkState)
            {
                Hashtable net = new Hashtable();
                GetNetworkState(timer.remain, ref net);
                // A Hashtable indexer yields null for a missing key, so a value the network page
                // lacks becomes null here. If the network page comes back empty, net stays empty
                // and all fifteen keys are set to null.
                original["IPADDR"] = net["NETWORK-IPADDR"];
                original["HOSTNAME"] = net["NETWORK-HOSTNAME"];
                original["DOMAIN"] = net["NETWORK-DOMAINNAME"];
                original["NETMASK"] = net["NETWORK-SUBNETMASK"];
                original["GATEWAY"] = net["NETWORK-DEFAULTGATEWAY"];
                original["DNS_PRI"] = net["NETWORK-DNS1"];
                original["DNS_SEC"] = net["NETWORK-DNS2"];
                original["WLAN_IPADDR"] = net["NETWORK-WLAN-IPADDR"];
                original["WLAN_NETMASK"] = net["NETWORK-WLAN-SUBNETMASK"];
                original["WLAN_GATEWAY"] = net["NETWORK-WLAN-DEFAULTGATEWAY"];
                original["WLAN_DNS_PRI"] = net["NETWORK-WLAN-DNS1"];
                original["WLAN_DNS_SEC"] = net["NETWORK-WLAN-DNS2"];
                original["WLAN_DOMAIN"] = net["NETWORK-WLAN-DOMAINNAME"];
                original["NTP_SERVER"] = net["NETWORK-NTPSERVER"];
                original["NTP_INTERVAL"] = net["NETWORK-NTPINTERVAL"];
            }
            // configRules pairs these same device keys, such as IPADDR and DNS_PRI, with dotted
            // names.
            return converter.ConvertConfig(original);
        }

        /// <summary>
        /// Writes settings. The converter first maps output names back to device keys, and DATETIME
        /// is sent at once as its own request. Every other pair goes into one url-encoded form
        /// posted to the set endpoint in mode localset. The reply is then checked for errors and,
        /// when it asks for one, a reboot is triggered.
        /// </summary>
        public override void SetConfig(int timeout, Hashtable config)
        {
            // Shared by the DATETIME request, the main post and any reboot requests CheckReply
            // sends, so all of them fit in one timeout.
            Timer timer = new Timer(timeout);

            // Reverses the output names into device keys; after this, the loop sees only device
            // keys such as IPADDR.
            config = converter.RestoreConfig(config);

            // Created before the loop but posted only if at least one non-DATETIME value is added.
            // Its post field stays null until then, and that null serves as the 'nothing to send'
            // flag.
            HttpRequest req = CreateRequest("/pwconf.cgi?set");
            foreach (DictionaryEntry item in config)
            {
                // Entries whose key or value is null are skipped, so a null value cannot clear a
                // setting. Only the string form of each value is sent.
                string key = item.Key != null ? item.Key.ToString() : null;
                string val = item.Value != null ? item.Value.ToString() : null;
                if (key == null || val == null)
                    continue;

                // The clock has its own form in SetDateTime, so it is sent immediately and never
                // joins the main form. When DATETIME is the only entry, only that request goes out
                // and the method returns below.
                if (key == "DATETIME")
                {
                    SetDateTime(timer.remain, val);
                    continue;
                }

                // The form is created on the first real value, so mode, user and pass lead it
                // exactly once.
                if (req.post == null)
                {
                    req.post = new HttpRequest.FormDataUrlEncoded(encoding);
                    req.post.AddValue("mode", "localset");
                    req.post.AddValue("user", user);
                    req.post.AddValue("pass", password);
                }
                // Values are added in the Hashtable's enumeration order, which need not be the
                // order the caller inserted them.
                req.post.AddValue(key, val);
            }

            // Only DATETIME, or nothing at all, was given: no set request is sent and CheckReply
            // is not run.
            if (req.post == null)
                return;

            // Terminate closes the form after the last field; every writer here calls it just
            // before Run.
            req.post.Terminate();
            // Set after the DATETIME request, so this post gets only what is left of the budget.
            req.timeout = timer.remain;
            req.Run();

            // With check_reboot true, the reply is inspected for a config-changed or reboot marker
            // after the error checks, and the device is rebooted if the marker asks for it.
            CheckReply(timer, req, true, false);
        }

        /// <summary>
        /// Sends nothing to the device; RestoreConfig is run and its result is discarded.
        /// </summary>
        public override void TryConfig(int timeout, Hashtable config)
        {
            // nothing to do
            config = converter.RestoreConfig(config);
            return;
        }

        public override string[] GetLog(int timeout, int lines, string filter)
        {
            string relpath = "/pwconf.cgi?log:" +
                    (lines == 0 ? "" : lines.ToString()) + ":" +
                    (filter == null ? "" : filter);

            string log = HttpGet(timeout, relpath);
            // A missing or empty body returns an empty array, not null.
            if (string.IsNullOrEmpty(log))
                return new string[] {};

            // Empty lines are dropped, so every entry has text.
            string[] lg = log.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            // Remove hostname and process ID
            const int offset = 16;
            // Width of the column to remove, measured on the first line only: the text from index
            // 16 up to and including the first space after it. For 'Jan  5 12:34:56 host prog: x'
            // that space is at 20, so 20 - 16 + 1 = 5 characters, 'host ', are removed. The same
            // width is applied to every line.
            int length = (lg.Length > 0 ? lg[0].IndexOf(' ', offset) : 0) - offset + 1;
            for (int i = 0; i < lg.Length; i++)
            {
                // Index 16 is just past the 15-character syslog timestamp and the space after it,
                // the same offset ParseLogLine uses.
                lg[i] = lg[i].Remove(offset, length);

                // Remove extra slashes from URL
                if (lg[i].IndexOf("file:///") > 0)
                {
                    // Repeats until no '/../' remains after position 0; each pass removes one
                    // 'name/..' pair.
                    while (lg[i].IndexOf("/../") > 0)
                    {
                        // Remove extra slashes
                        int index = lg[i].IndexOf("/../");
                        int start = lg[i].LastIndexOf('/', index - 1);
                        if (start > 0)
                         lg[i] = lg[i].Remove(start, index - start + 3);
                    }
                }
            }

            // Lines are edited in place in the split array and returned in the order the device
            // sent them.
            return lg;
        }

        /// <summary>
        /// Posts mode reboot with the credentials. CheckReply then sends the two reboot requests
        /// because reboot is passed as true.
        /// </summary>
        public override void Reboot(int timeout)
        {
            // Shared with the follow-up reboot requests in CheckReply.
            Timer timer = new Timer(timeout);

            HttpRequest req = CreateRequest("/pwconf.cgi?set");
            req.post = new HttpRequest.FormDataUrlEncoded(encoding);
            req.post.AddValue("mode", "reboot");
            req.post.AddValue("user", user);
            req.post.AddValue("pass", password);
            req.post.Terminate();
            req.timeout = timer.remain;
            req.Run();

            // With check_reboot false and reboot true, CheckReply goes straight to the reboot page
            // requests after the error checks, without inspecting the reply for markers.
            CheckReply(timer, req, false, true);
        }

        /// <summary>
        /// Uploads a firmware image as a multipart form to the update endpoint; with force set, the
        /// extra 'forced=1' field is added. Only the error checks in CheckReply apply, so no reboot
        /// is requested from here.
        /// </summary>
        public override void FirmwareUpdate(int timeout, byte[] data, string file, bool force)
        {
            Timer timer = new Timer(timeout);

            HttpRequest req = CreateRequest("/pwconf.cgi?update");
            req.post = new HttpRequest.FormDataMultipart(encoding);
            req.post.AddValue("mode", "update");
            req.post.AddValue("user", user);
            req.post.AddValue("pass", password);
            // The image bytes are sent as a file part named Firmware_url, with the given file name
            // and a generic binary content type.
            req.post.AddFile("Firmware_url", data, file, "application/octet-stream");
            if (force)
                req.post.AddValue("forced", "1");
            req.post.Terminate();
            req.timeout = timer.remain;
            req.Run();

            CheckReply(timer, req, false, false);
        }

        /// <summary>
        /// Uploads settings text as a file to the import endpoint. It is allowed only when
        /// hasImportExport is set; otherwise it throws NotImplementedException. The reply may ask
        /// for a reboot, which CheckReply handles.
        /// </summary>
        public override void ImportConfig(int timeout, string config)
        {
            if (!hasImportExport)
                throw new NotImplementedException();

            Timer timer = new Timer(timeout);

            HttpRequest req = CreateRequest("/pwconf.cgi?import");
            req.post = new HttpRequest.FormDataMultipart(encoding);
            req.post.AddValue("user", user);
            req.post.AddValue("pass", password);
            // The text is encoded with the subclass encoding and posted as 'setvalue.txt' of type
            // text/plain.
            req.post.AddFile("importdata", encoding.GetBytes(config), "setvalue.txt", "text/plain");
            req.post.Terminate();
            req.timeout = timer.remain;
            req.Run();

            CheckReply(timer, req, true, false);
        }

        /// <summary>
        /// Downloads the device settings file with mode value and returns the body as the device
        /// sent it, without parsing or conversion. It has the same hasImportExport guard as
        /// ImportConfig.
        /// </summary>
        public override string ExportConfig(int timeout)
        {
            if (!hasImportExport)
                throw new NotImplementedException();

            HttpRequest req = CreateRequest("/pwconf.cgi?download");
            req.post = new HttpRequest.FormDataUrlEncoded(encoding);
            req.post.AddValue("mode", "value");
            req.post.AddValue("user", user);
            req.post.AddValue("pass", password);
            req.post.Terminate();
            // A single request, so the caller's timeout is used directly without a Timer.
            req.timeout = timeout;
            req.Run();
            // Request failures are rethrown as they are. The reply is not checked for the error
            // page here, as CheckReply would do.
            if (req.exception != null)
                throw req.exception;
            return req.body;
        }

        /// <summary>
        /// Same as ExportConfig but posts mode info; the body is returned unchanged.
        /// </summary>
        public override string ExportLog(int timeout)
        {
            if (!hasImportExport)
                throw new NotImplementedException();

            HttpRequest req = CreateRequest("/pwconf.cgi?download");
            req.post = new HttpRequest.FormDataUrlEncoded(encoding);
            req.post.AddValue("mode", "info");
            req.post.AddValue("user", user);
            req.post.AddValue("pass", password);
            req.post.Terminate();
            req.timeout = timeout;
            req.Run();
            if (req.exception != null)
                throw req.exception;
            return req.body;
        }

        #endregion Accessor Public Methods


        #region Accessor Protected Implementations

        /// <summary>
        /// Device paths for the status page and the optional pages. The base returns null for each;
        /// HttpGet then sends nothing and returns null, and each Get* helper treats that as an
        /// empty page and adds no keys. A subclass therefore enables a page just by overriding its
        /// path.
        /// </summary>
        protected virtual string statusPath { get { return null; } }
        protected virtual string systemPath { get { return null; } }
        protected virtual string networkPath { get { return null; } }
        protected virtual string hddInfoPath { get { return null; } }
        protected virtual string playlistPath { get { return null; } }
        protected virtual string serialfilesPath { get { return null; } }
        protected virtual string schedulefilesPath { get { return null; } }
        protected virtual string transferPath { get { return null; } }

        /// <summary>
        /// Also null in the base. encoding is handed to every request and form, and parser and
        /// converter are dereferenced by the public methods, so a subclass that uses those methods
        /// must override these.
        /// </summary>
        protected virtual Encoding encoding { get { return null; } }
        protected virtual Polaris.Parser parser { get { return null; } }
        protected virtual Converter converter { get { return null; } }

        /// <summary>
        /// Sets the device clock from one DATETIME value. The value is parsed with ToDateTime and
        /// adjusted with ToLocalTimeIf, then each part is posted as a separate form field in mode
        /// date.
        /// </summary>
        protected virtual void SetDateTime(int timeout, string val)
        {
            DateTime datetime = val.ToDateTime().ToLocalTimeIf();

            HttpRequest req = CreateRequest("/pwconf.cgi?set");
            req.post = new HttpRequest.FormDataUrlEncoded(encoding);
            req.post.AddValue("mode", "date");
            req.post.AddValue("user", user);
            req.post.AddValue("pass", password);
            // Plain ToString without padding, so the 3rd of May is sent as month 5 and date 3.
            req.post.AddValue("year", datetime.Year.ToString());
            req.post.AddValue("month", datetime.Month.ToString());
            req.post.AddValue("date", datetime.Day.ToString());
            req.post.AddValue("hour", datetime.Hour.ToString());
            req.post.AddValue("minute", datetime.Minute.ToString());
            req.post.AddValue("second", datetime.Second.ToString());
            req.post.Terminate();
            req.timeout = timeout;
            req.Run();
            // A null Timer is acceptable here: with both flags false, CheckReply returns before it
            // reads the timer.
            CheckReply(null, req, false, false);
        }

        /// <summary>
        /// Adds DATETIME as 'yyyy/MM/dd HH:mm:ss', built from the system page's '.system' object.
        /// An empty page adds nothing.
        /// </summary>
        protected virtual void GetDatetime(int timeout, ref Hashtable list)
        {
            string system = HttpGet(timeout, systemPath);
            if (string.IsNullOrEmpty(system))
                return;

            // Keys inside this object are lower case, such as unittime or year, unlike the
            // upper-case status keys.
            Hashtable info = parser.ParseConfig(system, ".system");

            string date;
            // When unittime is present, it is used in preference to the separate fields.
            if (info.Contains("unittime"))
            {
                // unittime is read as milliseconds, since one millisecond is 10 * 1000 ticks of
                // 100 ns. For unittime 86400000 the span is one day and the result is 1970/01/02
                // 00:00:00. No time-zone shift is applied.
                TimeSpan since = new TimeSpan(Convert.ToInt64(info["unittime"]) * 10L * 1000L);
                date = (new DateTime(1970, 1, 1, 0, 0, 0, 0) + since).ToString("yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                // Fallback from the separate fields. Convert.ToInt16 of a missing key gives 0, so
                // absent fields print as 0000 or 00, and a month of 3 prints as 03.
                date =
                    Convert.ToInt16(info["year"]).ToString("0000") + "/" +
                    Convert.ToInt16(info["mon"]).ToString("00") + "/" +
                    Convert.ToInt16(info["day"]).ToString("00") + " " +
                    Convert.ToInt16(info["hour"]).ToString("00") + ":" +
                    Convert.ToInt16(info["min"]).ToString("00") + ":" +
                    Convert.ToInt16(info["sec"]).ToString("00");
            }

            list["DATETIME"] = date;
        }

        /// <summary>
        /// Reads the network page's '.network' object and copies fifteen of its values into
        /// NETWORK-* keys. Missing entries become null values, and an empty page adds no keys at
        /// all.
        /// </summary>
        protected virtual void GetNetworkState(int timeout, ref Hashtable list)
        {
            string network = HttpGet(timeout, networkPath);
            if (string.IsNullOrEmpty(network))
                return;

            Hashtable info = parser.ParseConfig(network, ".network");

            // GetConfig reads these NETWORK-* names back out of its scratch table, so renaming
            // either side breaks the other.
            list["NETWORK-IPADDR"] = info["ipaddr"];
            list["NETWORK-HOSTNAME"] = info["hostname"];
            list["NETWORK-DOMAINNAME"] = info["domain"];
            list["NETWORK-SUBNETMASK"] = info["netmask"];
            list["NETWORK-DEFAULTGATEWAY"] = info["gateway"];
            list["NETWORK-DNS1"] = info["dns1"];
            list["NETWORK-DNS2"] = info["dns2"];
            list["NETWORK-WLAN-IPADDR"] = info["wlan_ipaddr"];
            list["NETWORK-WLAN-SUBNETMASK"] = info["wlan_netmask"];
            list["NETWORK-WLAN-DEFAULTGATEWAY"] = info["wlan_gateway"];
            list["NETWORK-WLAN-DNS1"] = info["wlan_dns1"];
            list["NETWORK-WLAN-DNS2"] = info["wlan_dns2"];
            list["NETWORK-WLAN-DOMAINNAME"] = info["wlan_domain"];
            list["NETWORK-NTPSERVER"] = info["ntpserver"];
            list["NETWORK-NTPINTERVAL"] = info["ntpinterval"];
        }

        /// <summary>
        /// Reads 'name,value' lines from the HDD page into HDD-TOTAL, HDD-FREE and HDD-WRITABLE,
        /// and derives HDD-USED once both total and free are known.
        /// </summary>
        protected virtual void GetHddState(int timeout, ref Hashtable list)
        {
            string info = HttpGet(timeout, hddInfoPath);
            if (string.IsNullOrEmpty(info))
                return;

            char[] separators = new char[] { '\r', '\n' };
            string[] items = info.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items)
            {
                // A key already in list is kept, so values from the status page, or from an
                // earlier line, win over later lines. Only the text between the first and second
                // comma is taken, so 'total,1000' gives '1000'.
                if (item.StartsWith("total,") && !list.Contains("HDD-TOTAL"))
                    list["HDD-TOTAL"] = item.Split(',')[1];
                if (item.StartsWith("available,") && !list.Contains("HDD-FREE"))
                    list["HDD-FREE"] = item.Split(',')[1];
                if (item.StartsWith("writable,") && !list.Contains("HDD-WRITABLE"))
                    list["HDD-WRITABLE"] = item.Split(',')[1];

                // Recomputed after every line once both values are present. With total 1000 and
                // available 250 the result is '750'. Both values must be whole numbers, or
                // Convert.ToInt64 throws FormatException.
                if (list["HDD-TOTAL"] != null && list["HDD-FREE"] != null)
                    list["HDD-USED"] = (Convert.ToInt64(list["HDD-TOTAL"]) - Convert.ToInt64(list["HDD-FREE"])).ToString();
            }
        }

        /// <summary>
        /// Stores the parsed playlist as an array of [name, size] pairs under SCHEDULE-FILELIST; an
        /// empty page leaves the key absent.
        /// </summary>
        protected virtual void GetScheduleFileList(int timeout, ref Hashtable list)
        {
            string info = HttpGet(timeout, playlistPath);
            if (!string.IsNullOrEmpty(info))
                list["SCHEDULE-FILELIST"] = parser.ParseFilelist(info);
        }

        /// <summary>
        /// Same as GetScheduleFileList, for the serial files page, under SERIAL-FILELIST.
        /// </summary>
        protected virtual void GetSerialFileList(int timeout, ref Hashtable list)
        {
            string info = HttpGet(timeout, serialfilesPath);
            if (!string.IsNullOrEmpty(info))
                list["SERIAL-FILELIST"] = parser.ParseFilelist(info);
        }

        /// <summary>
        /// Stores the raw schedule file text, unparsed, under SCHEDULE-FILE.
        /// </summary>
        protected virtual void GetScheduleFile(int timeout, ref Hashtable list)
        {
            string info = HttpGet(timeout, schedulefilesPath);
            if (!string.IsNullOrEmpty(info))
                list["SCHEDULE-FILE"] = info;
        }

        /// <summary>
        /// Summarises the latest content transfer from the transfer log and from MGTRANSFER keys
        /// already in list. It walks the log backwards to the most recent 'download.txt is opened'
        /// line, collecting start and end times, counts, and success and failure URLs. It then
        /// fills in or cross-derives the totals and the elapsed seconds and, while a transfer runs,
        /// the time left and the expected end.
        /// </summary>
        protected virtual void GetTransferState(int timeout, ref Hashtable list)
        {
            string contents = HttpGet(timeout, transferPath);
            if (string.IsNullOrEmpty(contents))
                return;

            char[] separators = new char[] { '\r', '\n' };
            string[] lines = contents.Split(separators, StringSplitOptions.RemoveEmptyEntries);

            // Message of the previously processed kept line, which in log order is the line just
            // after the current one. Several cases below depend on it.
            string prevMessage = "";
            List<string> success = new List<string>();
            List<string> fail = new List<string>();

            // Newest line first, so the loop can stop at the latest start marker and ignore older
            // runs.
            for (int i = lines.Length - 1; i >= 0; i--)
            {
                string datetime, other, message;
                // ParseLogLine uses DateTime.ParseExact, which throws FormatException for a line
                // that does not begin with such a timestamp; that ends the whole method.
                parser.ParseLogLine(lines[i], out datetime, out other, out message);

                // Only lines whose source column names mgtransfer or client are kept, and debug
                // lines are dropped. Skipped lines do not update prevMessage.
                if (!other.Contains("mgtransfer") && !other.Contains("client"))
                    continue;
                if (other.Contains("debug"))
                    continue;

                // Standard clients of MG-25A/30A/35A
                if (message.Contains("download.txt is opened"))
                {
                    // Start of the latest run. Recording it and stopping here keeps earlier runs
                    // out of every list and count. When no such line exists, the whole log is read
                    // and no start time is set.
                    list["MGTRANSFER-START-DATETIME"] = datetime;
                    break;
                }
                else if (message.Contains("download.txt is deleted"))
                {
                    // Each older match overwrites this, so the value kept is the first 'deleted'
                    // line after the start. The delete and download count cases below behave the
                    // same way.
                    list["MGTRANSFER-END-DATETIME"] = datetime;
                }
                else if (prevMessage.Contains("Delete finished"))
                {
                    // e.g. "(int)2 files"
                    list["MGTRANSFER-DELETE-COUNT"] = message;
                }
                else if (prevMessage.Contains("Download finished"))
                {
                    // e.g. "(int)5 files, (int)4 succeeded, (int)1 failed"
                    list["MGTRANSFER-DOWNLOAD-COUNT"] = message;
                }
                else if (message.Contains("files in download.txt"))
                {
                    // Anchored pattern: '12 files in download.txt' stores '12' as
                    // MGTRANSFER-UPDATED, and any other wording is ignored.
                    Match match = message.Match(@"^(\d+) files in download.txt$");
                    // A null result, a failed match or a wrong group count all leave the key
                    // untouched.
                    if (match != null && match.Success && match.Groups.Count == 2)
                        list["MGTRANSFER-UPDATED"] = match.Groups[1].Value;
                }
                else if (prevMessage.Contains("Download success") &&
                        message.Contains("Download start") && !message.EndsWith(".sha1"))
                {
                    // e.g. "Download success : rtsp://..."
                    Match match = message.Match(@"^Download start : (.+)$");
                    // A 'Download start : URL' line counts as a success only when the line after
                    // it in the log is 'Download success'. The URL is taken from the start line,
                    // and checksum files ending in .sha1 are left out.
                    if (match != null && match.Success && match.Groups.Count == 2)
                        success.Add(match.Groups[1].Value);
                }
                else if (message.Contains("Download failure") && !message.EndsWith(".sha1"))
                {
                    // e.g. "Download failure(HTTP-404:No Error) : rtsp://..."
                    Match match = message.Match(@"^Download failure(?:\(.*?\))? : (.+)$");
                    // The optional parenthesised detail is skipped, so 'Download
                    // failure(HTTP-404:No Error) : x.mpg' adds 'x.mpg'. The detail ends at the
                    // first ')' that is followed by ' : '.
                    if (match != null && match.Success && match.Groups.Count == 2)
                        fail.Add(match.Groups[1].Value);
                }

                // Updated only for kept lines that reach here, so the look-back at 'finished' and
                // 'success' lines ignores filtered lines in between.
                prevMessage = message;
            }

            // Both lists were built newest first; reversing them restores log order.
            success.Reverse();
            fail.Reverse();
            // Set even to empty arrays, once the log page had any content.
            list["MGTRANSFER-SUCCESS-LIST"] = success.ToArray();
            list["MGTRANSFER-FAIL-LIST"] = fail.ToArray();

            // When the status page gave all three counts through ParseMgtransfer, a DOWNLOAD-COUNT
            // text is built from them and replaces any count found in the log.
            if (list["MGTRANSFER-TOTAL"] != null && list["MGTRANSFER-SUCCESS"] != null && list["MGTRANSFER-FAIL"] != null)
            {
                // MG-85A (firmware: 1.4,1.6)
                string total = (string)list["MGTRANSFER-TOTAL"];
                // The casts expect strings, which ParseMgtransfer produces.
                string success_count = (string)list["MGTRANSFER-SUCCESS"];
                string fail_count = (string)list["MGTRANSFER-FAIL"];

                // Empty counts read as 0.
                total = (total.CompareTo("") == 0) ? "0" : total;
                success_count = (success_count.CompareTo("") == 0) ? "0" : success_count;
                fail_count = (fail_count.CompareTo("") == 0) ? "0" : fail_count;

                // Total 5, success 4 and fail '' give '5 files, 4 succeeded, 0 failed'. A total of
                // 0 is shown as '?' instead.
                if (total.CompareTo("0") != 0)
                    list["MGTRANSFER-DOWNLOAD-COUNT"] = total + " files, " + success_count + " succeeded, " + fail_count + " failed";
                else
                    list["MGTRANSFER-DOWNLOAD-COUNT"] = "? files, " + success_count + " succeeded, " + fail_count + " failed";
            }
            else if (list["MGTRANSFER-DOWNLOAD-COUNT"] != null)
            {
                // Otherwise the counts come from the log text: '5 files, 4 succeeded, 1 failed'
                // sets TOTAL 5, SUCCESS 4 and FAIL 1. A message with other wording does not match
                // and sets nothing.
                Match match = ((string)list["MGTRANSFER-DOWNLOAD-COUNT"]).Match(@"^(\d+) files, (\d+) succeeded, (\d+) failed$");
                if (match != null && match.Success && match.Groups.Count == 4)
                {
                    list["MGTRANSFER-TOTAL"] = match.Groups[1].Value;
                    list["MGTRANSFER-SUCCESS"] = match.Groups[2].Value;
                    list["MGTRANSFER-FAIL"] = match.Groups[3].Value;
                }
            }
            
            // DATETIME from GetDatetime is the device's current time, and the ?. operator keeps a
            // missing key null. Without DATETIME, an unfinished run gets no elapsed time.
            DateTime? datetimeNow = list["DATETIME"]?.ToString().TryDateTime();
            DateTime? datetimeStart = list["MGTRANSFER-START-DATETIME"]?.ToString().TryDateTime();
            DateTime? datetimeEnd = list["MGTRANSFER-END-DATETIME"]?.ToString().TryDateTime();
            TimeSpan? timeSpan = null;

            // Elapsed time needs a start; a run with no end is measured up to the device's current
            // time.
            if (datetimeStart.HasValue)
            {
                if (!datetimeEnd.HasValue)
                    datetimeEnd = datetimeNow;

                // An end before the start leaves the elapsed time unset rather than negative. A
                // start of 10:00:00 with a device time of 10:05:30 gives 330 seconds.
                if (datetimeEnd.HasValue && datetimeEnd.Value >= datetimeStart.Value)
                {
                    timeSpan = datetimeEnd.Value - datetimeStart.Value;
                    // Stored as a double number of seconds, not as a string.
                    list["MGTRANSFER-ELAPSED-SEC"] = timeSpan.Value.TotalSeconds;
                }
            }

            // Compared with the raw device state 'process' before ConvertStatus runs; statusRules
            // pairs that state with 'running'.
            object mgt_status = list["MGTRANSFER-STATUS"];
            if (mgt_status != null && mgt_status.ToString() == "process")
            {
                // Bytes done so far are the finished files plus the current file's progress.
                // Convert.ToInt64 of a missing key gives 0.
                long complete   = Convert.ToInt64(list["MGTRANSFER-TOTAL-PROGRESS"]) + Convert.ToInt64(list["MGTRANSFER-CURRENTFILE-PROGRESS"]);
                long total      = Convert.ToInt64(list["MGTRANSFER-TOTAL-LENGTH"]);
                // Clamped at 0, so progress beyond the announced total gives no negative
                // remainder.
                long remain     = (total > complete) ? (total - complete) : 0;
                // complete > 0 prevents a division by zero.
                if (timeSpan.HasValue && complete > 0)
                {
                    // Projects the rate so far: elapsed * remain / complete, plus one second.
                    // Elapsed 100 s, complete 250 and total 1000 give remain 750 and 100 * 3 + 1 =
                    // 301 s.
                    TimeSpan timespan = TimeSpan.FromSeconds(timeSpan.Value.TotalSeconds * ((double)remain / (double)complete) + 1.0);
                    // Hours use TotalHours, so spans longer than a day keep counting up; 301 s
                    // prints as '00:05:01'.
                    list["MGTRANSFER-TIME-LEFT"] = String.Format("{0:D2}:{1:D2}:{2:D2}", (int)timespan.TotalHours, timespan.Minutes, timespan.Seconds);

                    // The expected end is the device's current time plus the time left, not the
                    // local clock plus the time left.
                    if (datetimeNow.HasValue)
                        list["MGTRANSFER-EXPECTED-END-DATETIME"] = (datetimeNow.Value + timespan).ToExtendedLocalString();
                }
            }
        }

        /// <summary>
        /// Single GET used by every read. A null path sends no request and returns null, and a
        /// request failure is rethrown; otherwise the body is returned as text, possibly empty.
        /// </summary>
        protected virtual string HttpGet(int timeout, string path)
        {
            if (path == null)
                return null;

            HttpRequest req = CreateRequest(path);
            req.timeout = timeout;
            req.Run();
            if (req.exception != null)
                throw req.exception;
            return req.body;
        }

        /// <summary>
        /// Validates a write's reply and performs reboots. A request exception is rethrown, and a
        /// reply that points at the errors page becomes AccessDenied. With check_reboot set, the
        /// reply decides whether to reboot and the reboot argument is ignored; with only reboot
        /// set, the reboot always follows. Follow-up requests reuse req and read timer.remain, so
        /// timer may be null only when both flags are false.
        /// </summary>
        protected void CheckReply(Timer timer, HttpRequest req, bool check_reboot, bool reboot)
        {
            // Check errors
            if (req.exception != null)
                throw req.exception;
            // A reply that refers to '/pwconf.cgi?errors.js' is reported as AccessDenied, even
            // when the request itself succeeded.
            if (req.body.Contains("/pwconf.cgi?errors.js"))
                throw new AccessorException(AccessorException.Reason.AccessDenied);
            // Determine a reboot
            if (!check_reboot && !reboot)
                return;

            // The same request object is reused for the follow-ups, so its form is cleared first
            // and is not attached to them.
            req.post = null;
            if (check_reboot)
            {
                // MG-25A/30A/35A and MG-85A
                reboot = false;
                // One reply shape links to config.changed.js. That script is fetched, and a reboot
                // is needed only if it contains 'status.reboot=1'; errors on this fetch are not
                // thrown and simply mean no reboot.
                if (req.body.Contains("config.changed.js"))
                {
                    // MG-25A/30A/35A
                    req.path = "/pwconf.cgi?config.changed.js";
                    req.timeout = timer.remain;
                    req.Run();
                    if (req.exception == null && req.body.Contains("status.reboot=1"))
                        reboot = true;
                }
                else if ((req.body.Contains("Settings Saved") && req.body.Contains("rebootf.htm")) ||
                        req.body.Contains("/reboot.cgi?en"))
                {
                    // MG-85A
                    reboot = true;
                }
                // No marker was found, or the script did not ask for a reboot: return without
                // rebooting.
                if (!reboot)
                    return;
            }

            // Reboot sequence: the reboot page is requested first, then the reboot command.
            // Neither reply nor exception is checked.
            req.path = "/en/rebootf.html";
            req.timeout = timer.remain;
            req.Run();
            req.path = "/reboot.cgi?en";
            req.timeout = timer.remain;
            req.Run();
        }


        /// <summary>
        /// Device status keys paired with dotted output names. Entries with a third argument name a
        /// unit, MapRule entries carry a table of device values to output values, and the two
        /// nested rules build the playback and browser trees. The keys are those ParseStatus and
        /// the Get* helpers write. MGTRANSFER-STATUS pairs the raw 'process' that GetTransferState
        /// compares against with 'running'.
        /// </summary>
        protected static readonly IRule[] statusRules = new IRule[]
        {
            new Polaris.PlaybackStatusRule(),
            new Polaris.BrowserRule(),

            new UnitRule("CPU-LOAD", "CPU_load", "percent"),
            new Rule("DATETIME", "date_and_time"),
            new Rule("DEVICE", "device_name"),

            new UnitRule("HDD-FREE", "storage_drives.internal_HDD.free", "KB"),
            new UnitRule("HDD-TOTAL", "storage_drives.internal_HDD.size", "KB"),
            new UnitRule("HDD-WRITABLE", "storage_drives.internal_HDD.writable", "KB"),
            new UnitRule("HDD-USED", "storage_drives.internal_HDD.used", "KB"),

            new UnitRule("MEMORY-ALLOC", "allocated_memory", "KB"),
            new UnitRule("MEMORY-AVAIL-PHYS", "avail_phys", "KB"),
            new UnitRule("MEMORY-FREE", "free_memory", "KB"),
            new UnitRule("MEMORY-LOAD", "memory_load", "percent"),
            new UnitRule("MEMORY-TOTAL-PHYS", "total_phys", "KB"),

            new Rule("MGTRANSFER", "contents_transfer"),  // for compatibility
            new UnitRule("MGTRANSFER-CURRENTFILE-LENGTH", "contents_transfer.transferring_file.size", "byte"),
            new UnitRule("MGTRANSFER-CURRENTFILE-PROGRESS", "contents_transfer.transferring_file.transferred_size", "byte"),
            new UnitRule("MGTRANSFER-ELAPSED-SEC", "contents_transfer.elapsed_time", "sec"),
            new Rule("MGTRANSFER-END-DATETIME", "contents_transfer.ending_date_and_time"),
            new Rule("MGTRANSFER-EXPECTED-END-DATETIME", "contents_transfer.expected_ending_date_and_time"),
            new Rule("MGTRANSFER-FAIL", "contents_transfer.failed_files.number_of_files"),
            new Rule("MGTRANSFER-FAIL-LIST", "contents_transfer.failed_files.files"),
            new Rule("MGTRANSFER-START-DATETIME", "contents_transfer.start_date_and_time"),
            new MapRule("MGTRANSFER-STATUS", "contents_transfer.state",
                new Dictionary<string, string> {
                    { "init", "stopped" },
                    { "idle", "stopped" },
                    { "process", "running" },
                    { "terminate", "stopped" }
                }),
            new Rule("MGTRANSFER-SUCCESS", "contents_transfer.transferred_files.number_of_files"),
            new Rule("MGTRANSFER-SUCCESS-LIST", "contents_transfer.transferred_files.files"),
            new Rule("MGTRANSFER-TOTAL", "contents_transfer.transfer_files.number_of_files"),
            new UnitRule("MGTRANSFER-TOTAL-LENGTH", "contents_transfer.transfer_files.total_size_of_files", "byte"),
            new UnitRule("MGTRANSFER-TOTAL-PROGRESS", "contents_transfer.transferred_files.total_size_of_files", "byte"),
            new Rule("MGTRANSFER-UPDATED", "contents_transfer.updated_files.number_of_files"),
            new Rule("MGTRANSFER-URI", "contents_transfer.transferring_file.file"),

            new UnitRule("UPTIME-IN-SEC", "uptime", "sec"),
            new Rule("VERSION", "firmware_version")
        };


        /// <summary>
        /// Config keys from the device's '.work' object and from GetConfig, paired with dotted
        /// output names. Each entry carries its constraint as arguments: a table of device values
        /// to output values for MapRule, a length range for LengthRule, an allowed letter set for
        /// LengthLetterRule, a numeric range for RangeRule and an address family for IPAddrRule.
        /// RemoteRule, TimezoneRule and VideoOutputRule map between device keys and several output
        /// names, and each supplies its own reverse rule.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
        {
            // ASPECT_CONV
            // 0: letter box
            // 1: full
            // 2: panscan
            // --> 0: letter box, 1: full, 2:panscan
            new MapRule("ASPECT_CONV", "video.aspect_conversion",
                new Dictionary<string, string> {
                    { "0", "letter box" },
                    { "1", "full" },
                    { "2", "panscan" } }),

            // ASPECT_RATIO
            // 0: 16:9
            // 1: 4:3
            // --> 0: 16:9, 1: 4:3
            new MapRule("ASPECT_RATIO", "video.aspect_ratio",
                new Dictionary<string, string> {
                    { "0", "16:9" },
                    { "1", "4:3" } }),

            // BREAK_STREAM
            // 0:OSD背景色表示へ切り替え
            // 1:最終フレームを継続表示
            // --> 0: OSD background color, 1: last frame
            new MapRule("BREAK_STREAM", "playback.video_frame_during_no_signal",
                new Dictionary<string, string> {
                    { "0", "OSD background color" },
                    { "1", "last frame" }}),

            // BUFFER_TIME
            // 0: 0 milliseconds
            // 200: 200 milliseconds
            // 500: 500 milliseconds
            // 1000: 1 second
            // --> 0, 200, 500, 1000
            new MapUnitRule("BUFFER_TIME", "network.RTP.packet_buffering_time",
                new Dictionary<string, string> {
                    { "0", "0" },
                    { "200", "200" },
                    { "500", "500" },
                    { "1000", "1000" } }, "msec"),

            // CC_RELAY_SVR
            // Closed Caption Relay Server
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("CC_RELAY_SVR", "playback.closed_caption.relay_server.enabled",
                new Dictionary<string, string> {
                    { "off", "false" },
                    { "on", "true" } }),

            // CLOCK
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("CLOCK", "system.clock_display.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // CLOSEDCAPTION
            // 0: 使用しない
            // 1: CEA-608
            // 2: CEA-708
            // --> 0=disabled, 1=CEA-608, 2=CEA-708
            new MapRule("CLOSEDCAPTION", "playback.closed_caption.mode",
                new Dictionary<string, string> {
                    { "0", "disabled" },
                    { "1", "CEA-608" },
                    { "2", "CEA-708" } }),

            // CONTENT_COLORSPACE
            // 0: 自動
            // 1: ITU-R BT.709
            // 2: ITU-R BT.601
            // --> 0, 1, 2
            new MapRule("CONTENT_COLORSPACE", "video.content_color_space",
                new Dictionary<string, string> {
                    { "0", "auto" },
                    { "1", "BT.709" },
                    { "2", "BT.601" }}),

            // CONTENT_DEFAULT
            // --> 0-255
            new LengthRule("CONTENT_DEFAULT", "channel.contents.default.URL", 0, 255),

            // CONTENT_TITLE_N, CONTENT_URL_N
            // --> 0-255
            new LengthRule("CONTENT_TITLE_1", "channel.contents.ch_1.title", 0, 255),
            new LengthRule("CONTENT_TITLE_2", "channel.contents.ch_2.title", 0, 255),
            new LengthRule("CONTENT_TITLE_3", "channel.contents.ch_3.title", 0, 255),
            new LengthRule("CONTENT_TITLE_4", "channel.contents.ch_4.title", 0, 255),
            new LengthRule("CONTENT_TITLE_5", "channel.contents.ch_5.title", 0, 255),
            new LengthRule("CONTENT_TITLE_6", "channel.contents.ch_6.title", 0, 255),
            new LengthRule("CONTENT_TITLE_7", "channel.contents.ch_7.title", 0, 255),
            new LengthRule("CONTENT_TITLE_8", "channel.contents.ch_8.title", 0, 255),
            new LengthRule("CONTENT_TITLE_9", "channel.contents.ch_9.title", 0, 255),
            new LengthRule("CONTENT_TITLE_10", "channel.contents.ch_10.title", 0, 255),
            new LengthRule("CONTENT_TITLE_11", "channel.contents.ch_11.title", 0, 255),
            new LengthRule("CONTENT_TITLE_12", "channel.contents.ch_12.title", 0, 255),
            new LengthRule("CONTENT_TITLE_13", "channel.contents.ch_13.title", 0, 255),
            new LengthRule("CONTENT_TITLE_14", "channel.contents.ch_14.title", 0, 255),
            new LengthRule("CONTENT_TITLE_15", "channel.contents.ch_15.title", 0, 255),
            new LengthRule("CONTENT_TITLE_16", "channel.contents.ch_16.title", 0, 255),
            new LengthRule("CONTENT_TITLE_17", "channel.contents.ch_17.title", 0, 255),
            new LengthRule("CONTENT_TITLE_18", "channel.contents.ch_18.title", 0, 255),
            new LengthRule("CONTENT_TITLE_19", "channel.contents.ch_19.title", 0, 255),
            new LengthRule("CONTENT_TITLE_20", "channel.contents.ch_20.title", 0, 255),
            new LengthRule("CONTENT_TITLE_21", "channel.contents.ch_21.title", 0, 255),
            new LengthRule("CONTENT_TITLE_22", "channel.contents.ch_22.title", 0, 255),
            new LengthRule("CONTENT_TITLE_23", "channel.contents.ch_23.title", 0, 255),
            new LengthRule("CONTENT_TITLE_24", "channel.contents.ch_24.title", 0, 255),
            new LengthRule("CONTENT_TITLE_25", "channel.contents.ch_25.title", 0, 255),
            new LengthRule("CONTENT_TITLE_26", "channel.contents.ch_26.title", 0, 255),
            new LengthRule("CONTENT_TITLE_27", "channel.contents.ch_27.title", 0, 255),
            new LengthRule("CONTENT_TITLE_28", "channel.contents.ch_28.title", 0, 255),
            new LengthRule("CONTENT_TITLE_29", "channel.contents.ch_29.title", 0, 255),
            new LengthRule("CONTENT_TITLE_30", "channel.contents.ch_30.title", 0, 255),
            new LengthRule("CONTENT_TITLE_31", "channel.contents.ch_31.title", 0, 255),
            new LengthRule("CONTENT_TITLE_32", "channel.contents.ch_32.title", 0, 255),
            new LengthRule("CONTENT_TITLE_33", "channel.contents.ch_33.title", 0, 255),
            new LengthRule("CONTENT_TITLE_34", "channel.contents.ch_34.title", 0, 255),
            new LengthRule("CONTENT_TITLE_35", "channel.contents.ch_35.title", 0, 255),
            new LengthRule("CONTENT_TITLE_36", "channel.contents.ch_36.title", 0, 255),
            new LengthRule("CONTENT_TITLE_37", "channel.contents.ch_37.title", 0, 255),
            new LengthRule("CONTENT_TITLE_38", "channel.contents.ch_38.title", 0, 255),
            new LengthRule("CONTENT_TITLE_39", "channel.contents.ch_39.title", 0, 255),
            new LengthRule("CONTENT_TITLE_40", "channel.contents.ch_40.title", 0, 255),
            new LengthRule("CONTENT_TITLE_41", "channel.contents.ch_41.title", 0, 255),
            new LengthRule("CONTENT_TITLE_42", "channel.contents.ch_42.title", 0, 255),
            new LengthRule("CONTENT_TITLE_43", "channel.contents.ch_43.title", 0, 255),
            new LengthRule("CONTENT_TITLE_44", "channel.contents.ch_44.title", 0, 255),
            new LengthRule("CONTENT_TITLE_45", "channel.contents.ch_45.title", 0, 255),
            new LengthRule("CONTENT_TITLE_46", "channel.contents.ch_46.title", 0, 255),
            new LengthRule("CONTENT_TITLE_47", "channel.contents.ch_47.title", 0, 255),
            new LengthRule("CONTENT_TITLE_48", "channel.contents.ch_48.title", 0, 255),
            new LengthRule("CONTENT_TITLE_49", "channel.contents.ch_49.title", 0, 255),
            new LengthRule("CONTENT_TITLE_50", "channel.contents.ch_50.title", 0, 255),
            new LengthRule("CONTENT_TITLE_51", "channel.contents.ch_51.title", 0, 255),
            new LengthRule("CONTENT_TITLE_52", "channel.contents.ch_52.title", 0, 255),
            new LengthRule("CONTENT_TITLE_53", "channel.contents.ch_53.title", 0, 255),
            new LengthRule("CONTENT_TITLE_54", "channel.contents.ch_54.title", 0, 255),
            new LengthRule("CONTENT_TITLE_55", "channel.contents.ch_55.title", 0, 255),
            new LengthRule("CONTENT_TITLE_56", "channel.contents.ch_56.title", 0, 255),
            new LengthRule("CONTENT_TITLE_57", "channel.contents.ch_57.title", 0, 255),
            new LengthRule("CONTENT_TITLE_58", "channel.contents.ch_58.title", 0, 255),
            new LengthRule("CONTENT_TITLE_59", "channel.contents.ch_59.title", 0, 255),
            new LengthRule("CONTENT_TITLE_60", "channel.contents.ch_60.title", 0, 255),
            new LengthRule("CONTENT_TITLE_61", "channel.contents.ch_61.title", 0, 255),
            new LengthRule("CONTENT_TITLE_62", "channel.contents.ch_62.title", 0, 255),
            new LengthRule("CONTENT_TITLE_63", "channel.contents.ch_63.title", 0, 255),
            new LengthRule("CONTENT_TITLE_64", "channel.contents.ch_64.title", 0, 255),
            new LengthRule("CONTENT_TITLE_65", "channel.contents.ch_65.title", 0, 255),
            new LengthRule("CONTENT_TITLE_66", "channel.contents.ch_66.title", 0, 255),
            new LengthRule("CONTENT_TITLE_67", "channel.contents.ch_67.title", 0, 255),
            new LengthRule("CONTENT_TITLE_68", "channel.contents.ch_68.title", 0, 255),
            new LengthRule("CONTENT_TITLE_69", "channel.contents.ch_69.title", 0, 255),
            new LengthRule("CONTENT_TITLE_70", "channel.contents.ch_70.title", 0, 255),
            new LengthRule("CONTENT_TITLE_71", "channel.contents.ch_71.title", 0, 255),
            new LengthRule("CONTENT_TITLE_72", "channel.contents.ch_72.title", 0, 255),
            new LengthRule("CONTENT_TITLE_73", "channel.contents.ch_73.title", 0, 255),
            new LengthRule("CONTENT_TITLE_74", "channel.contents.ch_74.title", 0, 255),
            new LengthRule("CONTENT_TITLE_75", "channel.contents.ch_75.title", 0, 255),
            new LengthRule("CONTENT_TITLE_76", "channel.contents.ch_76.title", 0, 255),
            new LengthRule("CONTENT_TITLE_77", "channel.contents.ch_77.title", 0, 255),
            new LengthRule("CONTENT_TITLE_78", "channel.contents.ch_78.title", 0, 255),
            new LengthRule("CONTENT_TITLE_79", "channel.contents.ch_79.title", 0, 255),
            new LengthRule("CONTENT_TITLE_80", "channel.contents.ch_80.title", 0, 255),
            new LengthRule("CONTENT_TITLE_81", "channel.contents.ch_81.title", 0, 255),
            new LengthRule("CONTENT_TITLE_82", "channel.contents.ch_82.title", 0, 255),
            new LengthRule("CONTENT_TITLE_83", "channel.contents.ch_83.title", 0, 255),
            new LengthRule("CONTENT_TITLE_84", "channel.contents.ch_84.title", 0, 255),
            new LengthRule("CONTENT_TITLE_85", "channel.contents.ch_85.title", 0, 255),
            new LengthRule("CONTENT_TITLE_86", "channel.contents.ch_86.title", 0, 255),
            new LengthRule("CONTENT_TITLE_87", "channel.contents.ch_87.title", 0, 255),
            new LengthRule("CONTENT_TITLE_88", "channel.contents.ch_88.title", 0, 255),
            new LengthRule("CONTENT_TITLE_89", "channel.contents.ch_89.title", 0, 255),
            new LengthRule("CONTENT_TITLE_90", "channel.contents.ch_90.title", 0, 255),
            new LengthRule("CONTENT_TITLE_91", "channel.contents.ch_91.title", 0, 255),
            new LengthRule("CONTENT_TITLE_92", "channel.contents.ch_92.title", 0, 255),
            new LengthRule("CONTENT_TITLE_93", "channel.contents.ch_93.title", 0, 255),
            new LengthRule("CONTENT_TITLE_94", "channel.contents.ch_94.title", 0, 255),
            new LengthRule("CONTENT_TITLE_95", "channel.contents.ch_95.title", 0, 255),
            new LengthRule("CONTENT_TITLE_96", "channel.contents.ch_96.title", 0, 255),
            new LengthRule("CONTENT_TITLE_97", "channel.contents.ch_97.title", 0, 255),
            new LengthRule("CONTENT_TITLE_98", "channel.contents.ch_98.title", 0, 255),
            new LengthRule("CONTENT_TITLE_99", "channel.contents.ch_99.title", 0, 255),

            new LengthRule("CONTENT_URL_1", "channel.contents.ch_1.URL", 0, 255),
            new LengthRule("CONTENT_URL_2", "channel.contents.ch_2.URL", 0, 255),
            new LengthRule("CONTENT_URL_3", "channel.contents.ch_3.URL", 0, 255),
            new LengthRule("CONTENT_URL_4", "channel.contents.ch_4.URL", 0, 255),
            new LengthRule("CONTENT_URL_5", "channel.contents.ch_5.URL", 0, 255),
            new LengthRule("CONTENT_URL_6", "channel.contents.ch_6.URL", 0, 255),
            new LengthRule("CONTENT_URL_7", "channel.contents.ch_7.URL", 0, 255),
            new LengthRule("CONTENT_URL_8", "channel.contents.ch_8.URL", 0, 255),
            new LengthRule("CONTENT_URL_9", "channel.contents.ch_9.URL", 0, 255),
            new LengthRule("CONTENT_URL_10", "channel.contents.ch_10.URL", 0, 255),
            new LengthRule("CONTENT_URL_11", "channel.contents.ch_11.URL", 0, 255),
            new LengthRule("CONTENT_URL_12", "channel.contents.ch_12.URL", 0, 255),
            new LengthRule("CONTENT_URL_13", "channel.contents.ch_13.URL", 0, 255),
            new LengthRule("CONTENT_URL_14", "channel.contents.ch_14.URL", 0, 255),
            new LengthRule("CONTENT_URL_15", "channel.contents.ch_15.URL", 0, 255),
            new LengthRule("CONTENT_URL_16", "channel.contents.ch_16.URL", 0, 255),
            new LengthRule("CONTENT_URL_17", "channel.contents.ch_17.URL", 0, 255),
            new LengthRule("CONTENT_URL_18", "channel.contents.ch_18.URL", 0, 255),
            new LengthRule("CONTENT_URL_19", "channel.contents.ch_19.URL", 0, 255),
            new LengthRule("CONTENT_URL_20", "channel.contents.ch_20.URL", 0, 255),
            new LengthRule("CONTENT_URL_21", "channel.contents.ch_21.URL", 0, 255),
            new LengthRule("CONTENT_URL_22", "channel.contents.ch_22.URL", 0, 255),
            new LengthRule("CONTENT_URL_23", "channel.contents.ch_23.URL", 0, 255),
            new LengthRule("CONTENT_URL_24", "channel.contents.ch_24.URL", 0, 255),
            new LengthRule("CONTENT_URL_25", "channel.contents.ch_25.URL", 0, 255),
            new LengthRule("CONTENT_URL_26", "channel.contents.ch_26.URL", 0, 255),
            new LengthRule("CONTENT_URL_27", "channel.contents.ch_27.URL", 0, 255),
            new LengthRule("CONTENT_URL_28", "channel.contents.ch_28.URL", 0, 255),
            new LengthRule("CONTENT_URL_29", "channel.contents.ch_29.URL", 0, 255),
            new LengthRule("CONTENT_URL_30", "channel.contents.ch_30.URL", 0, 255),
            new LengthRule("CONTENT_URL_31", "channel.contents.ch_31.URL", 0, 255),
            new LengthRule("CONTENT_URL_32", "channel.contents.ch_32.URL", 0, 255),
            new LengthRule("CONTENT_URL_33", "channel.contents.ch_33.URL", 0, 255),
            new LengthRule("CONTENT_URL_34", "channel.contents.ch_34.URL", 0, 255),
            new LengthRule("CONTENT_URL_35", "channel.contents.ch_35.URL", 0, 255),
            new LengthRule("CONTENT_URL_36", "channel.contents.ch_36.URL", 0, 255),
            new LengthRule("CONTENT_URL_37", "channel.contents.ch_37.URL", 0, 255),
            new LengthRule("CONTENT_URL_38", "channel.contents.ch_38.URL", 0, 255),
            new LengthRule("CONTENT_URL_39", "channel.contents.ch_39.URL", 0, 255),
            new LengthRule("CONTENT_URL_40", "channel.contents.ch_40.URL", 0, 255),
            new LengthRule("CONTENT_URL_41", "channel.contents.ch_41.URL", 0, 255),
            new LengthRule("CONTENT_URL_42", "channel.contents.ch_42.URL", 0, 255),
            new LengthRule("CONTENT_URL_43", "channel.contents.ch_43.URL", 0, 255),
            new LengthRule("CONTENT_URL_44", "channel.contents.ch_44.URL", 0, 255),
            new LengthRule("CONTENT_URL_45", "channel.contents.ch_45.URL", 0, 255),
            new LengthRule("CONTENT_URL_46", "channel.contents.ch_46.URL", 0, 255),
            new LengthRule("CONTENT_URL_47", "channel.contents.ch_47.URL", 0, 255),
            new LengthRule("CONTENT_URL_48", "channel.contents.ch_48.URL", 0, 255),
            new LengthRule("CONTENT_URL_49", "channel.contents.ch_49.URL", 0, 255),
            new LengthRule("CONTENT_URL_50", "channel.contents.ch_50.URL", 0, 255),
            new LengthRule("CONTENT_URL_51", "channel.contents.ch_51.URL", 0, 255),
            new LengthRule("CONTENT_URL_52", "channel.contents.ch_52.URL", 0, 255),
            new LengthRule("CONTENT_URL_53", "channel.contents.ch_53.URL", 0, 255),
            new LengthRule("CONTENT_URL_54", "channel.contents.ch_54.URL", 0, 255),
            new LengthRule("CONTENT_URL_55", "channel.contents.ch_55.URL", 0, 255),
            new LengthRule("CONTENT_URL_56", "channel.contents.ch_56.URL", 0, 255),
            new LengthRule("CONTENT_URL_57", "channel.contents.ch_57.URL", 0, 255),
            new LengthRule("CONTENT_URL_58", "channel.contents.ch_58.URL", 0, 255),
            new LengthRule("CONTENT_URL_59", "channel.contents.ch_59.URL", 0, 255),
            new LengthRule("CONTENT_URL_60", "channel.contents.ch_60.URL", 0, 255),
            new LengthRule("CONTENT_URL_61", "channel.contents.ch_61.URL", 0, 255),
            new LengthRule("CONTENT_URL_62", "channel.contents.ch_62.URL", 0, 255),
            new LengthRule("CONTENT_URL_63", "channel.contents.ch_63.URL", 0, 255),
            new LengthRule("CONTENT_URL_64", "channel.contents.ch_64.URL", 0, 255),
            new LengthRule("CONTENT_URL_65", "channel.contents.ch_65.URL", 0, 255),
            new LengthRule("CONTENT_URL_66", "channel.contents.ch_66.URL", 0, 255),
            new LengthRule("CONTENT_URL_67", "channel.contents.ch_67.URL", 0, 255),
            new LengthRule("CONTENT_URL_68", "channel.contents.ch_68.URL", 0, 255),
            new LengthRule("CONTENT_URL_69", "channel.contents.ch_69.URL", 0, 255),
            new LengthRule("CONTENT_URL_70", "channel.contents.ch_70.URL", 0, 255),
            new LengthRule("CONTENT_URL_71", "channel.contents.ch_71.URL", 0, 255),
            new LengthRule("CONTENT_URL_72", "channel.contents.ch_72.URL", 0, 255),
            new LengthRule("CONTENT_URL_73", "channel.contents.ch_73.URL", 0, 255),
            new LengthRule("CONTENT_URL_74", "channel.contents.ch_74.URL", 0, 255),
            new LengthRule("CONTENT_URL_75", "channel.contents.ch_75.URL", 0, 255),
            new LengthRule("CONTENT_URL_76", "channel.contents.ch_76.URL", 0, 255),
            new LengthRule("CONTENT_URL_77", "channel.contents.ch_77.URL", 0, 255),
            new LengthRule("CONTENT_URL_78", "channel.contents.ch_78.URL", 0, 255),
            new LengthRule("CONTENT_URL_79", "channel.contents.ch_79.URL", 0, 255),
            new LengthRule("CONTENT_URL_80", "channel.contents.ch_80.URL", 0, 255),
            new LengthRule("CONTENT_URL_81", "channel.contents.ch_81.URL", 0, 255),
            new LengthRule("CONTENT_URL_82", "channel.contents.ch_82.URL", 0, 255),
            new LengthRule("CONTENT_URL_83", "channel.contents.ch_83.URL", 0, 255),
            new LengthRule("CONTENT_URL_84", "channel.contents.ch_84.URL", 0, 255),
            new LengthRule("CONTENT_URL_85", "channel.contents.ch_85.URL", 0, 255),
            new LengthRule("CONTENT_URL_86", "channel.contents.ch_86.URL", 0, 255),
            new LengthRule("CONTENT_URL_87", "channel.contents.ch_87.URL", 0, 255),
            new LengthRule("CONTENT_URL_88", "channel.contents.ch_88.URL", 0, 255),
            new LengthRule("CONTENT_URL_89", "channel.contents.ch_89.URL", 0, 255),
            new LengthRule("CONTENT_URL_90", "channel.contents.ch_90.URL", 0, 255),
            new LengthRule("CONTENT_URL_91", "channel.contents.ch_91.URL", 0, 255),
            new LengthRule("CONTENT_URL_92", "channel.contents.ch_92.URL", 0, 255),
            new LengthRule("CONTENT_URL_93", "channel.contents.ch_93.URL", 0, 255),
            new LengthRule("CONTENT_URL_94", "channel.contents.ch_94.URL", 0, 255),
            new LengthRule("CONTENT_URL_95", "channel.contents.ch_95.URL", 0, 255),
            new LengthRule("CONTENT_URL_96", "channel.contents.ch_96.URL", 0, 255),
            new LengthRule("CONTENT_URL_97", "channel.contents.ch_97.URL", 0, 255),
            new LengthRule("CONTENT_URL_98", "channel.contents.ch_98.URL", 0, 255),
            new LengthRule("CONTENT_URL_99", "channel.contents.ch_99.URL", 0, 255),

            // DATETIME
            // --> date
            new Rule("DATETIME", "system.datetime"),

            // DHCP_CONFIG
            // 0: 無効
            // 1: 有効
            // --> 0, 1
            new MapRule("DHCP_CONFIG", "network.auto_configuration_via_DHCP.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // DNS
            // 1: リンクのみオンで各種設定
            // 0: IPアドレスの設定と連動した自動設定
            // --> 0=primary after DHCP, 1=linked-unit only
            new MapRule("DNS", "network.DNS_servers.from_DHCP",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // DNS_PRI, DNS_SEC
            // --> x.x.x.x
            new IPAddrRule("DNS_PRI", "network.DNS_servers.preferred_server", AddressFamily.Unspecified),
            new IPAddrRule("DNS_SEC", "network.DNS_servers.alternate_server", AddressFamily.Unspecified),

            // DOMAIN
            // --> 0-255
            new LengthRule("DOMAIN", "network.DNS_servers.domain_name", 0, 255),

            // FEC
            // 0: 無効
            // 1: 有効
            // --> 0, 1
            new MapRule("FEC", "network.RTSP.FEC.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // GATEWAY
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("GATEWAY", "network.IPv4.default_gateway", AddressFamily.InterNetwork),

            // HDMI_CEC
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("HDMI_CEC", "system.HDMI_CEC.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),
            
            // HOME_URL
            // --> 0-255
            new LengthRule("HOME_URL", "menu.home_URL", 0, 255),

            // HOSTNAME
            // --> 0-48
            new LengthLetterRule("HOSTNAME", "network.host_name", 0, 48, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ-"),

            // INFOVIEW
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("INFOVIEW", "system.information_view.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // IP_MODE
            // 0: DHCP
            // 1: Auto IP
            // 2: manual
            // --> from_DHCP, AutoIP, manual
            new MapRule("IP_MODE", "network.IPv4.setup",
                new Dictionary<string, string> {
                    { "0", "from_DHCP" },
                    { "1", "AutoIP" },
                    { "2", "manual" },
                    { "3", "disabled" } }),

            // IPADDR
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("IPADDR", "network.IPv4.IP_address", AddressFamily.InterNetwork),

            // IPV6_ENABLE
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("IPV6_ENABLE", "network.IPv6.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // JUMP_TIME
            // 1: 1 second
            // 2: 2 seconds
            // 4: 4 seconds
            // 8: 8 seconds
            // 16: 16 seconds
            // 32: 32 seconds
            // --> 1-7200 sec
            new RangeUnitRule("JUMP_TIME", "playback.jump_time", 1, 7200, "sec"),

            // KEEPALIVE
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("KEEPALIVE", "network.RTSP.keep_alive.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // KEEPALIVE_RETRY
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("KEEPALIVE_RETRY", "network.RTSP.keep_alive_retry.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // LANGUAGE
            // 0: English
            // 1: Japanese
            // --> English, Japanese
            new MapRule("LANGUAGE", "system.display_language",
                new Dictionary<string, string> {
                    { "0", "English" },
                    { "1", "Japanese" } }),

            // LCD
            // 0: 予備ステータス
            // 1: IPアドレス
            // 2: ユニット名
            // 3: 日付
            // --> 0=status, 1=IP address, 2=unit, 3=date
            new MapRule("LCD", "system.LCD_display",
                new Dictionary<string, string> {
                    { "0", "status" },
                    { "1", "IP address" },
                    { "2", "unit" },
                    { "3", "date" } }),

            // MUTE
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("MUTE", "playback.volume.mute.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // NETMASK
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("NETMASK", "network.IPv4.subnet_mask", AddressFamily.InterNetwork),

            // NETWORK_CONFIG_SCREEN
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("NETWORK_CONFIG_SCREEN", "system.network_configuration_screen.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // NTP_INTERVAL
            // --> 1-100000 min
            new RangeUnitRule("NTP_INTERVAL", "network.NTP_server.update_interval", 1, 100000, "min"),

            // NTP_SERVER
            new LengthRule("NTP_SERVER", "network.NTP_server.host_name", 0, 255),

            // OSD
            // 0: none
            // 1: auto
            // 2: manual
            // --> 0=disabled, 1=auto, 2=manual
            new MapRule("OSD", "playback.OSD.mode",
                new Dictionary<string, string> {
                    { "0", "disabled" },
                    { "1", "auto" },
                    { "2", "manual" } }),

            // OSD_BGCOLOR
            // 0x000000FF: black
            // 0x808080FF: gray
            // 0xFFFFFFFF: white
            // 0xFF0000FF: red
            // 0x00FF00FF: green
            // 0x0000FFFF: blue
            // 0xFFFF00FF: yellow
            // 0xFF00FFFF: magenta
            // 0x00FFFFFF: cyan
            // --> 0-167777215
            new RangeRule("OSD_BGCOLOR", "video.OSD.background_color", 0, 167777215),

            // OSD_COLOR_DEPTH
            // 0: 32bpp
            // 1: 16bpp(ARGB4444)
            // 2: 16bpp(ARGB1555)
            // --> 0=32bpp, 1=ARGB4444, 2=ARGB1555
            new MapRule("OSD_COLOR_DEPTH", "video.OSD.color_depth",
                new Dictionary<string, string> {
                    { "0", "32bpp" },
                    { "1", "ARGB4444" },
                    { "2", "ARGB1555" } }),

            // OSD_TIME
            // --> 0-60 sec
            new RangeUnitRule("OSD_TIME", "playback.OSD.display_time", 0, 60, "sec"),

            // PASSWORD
            // --> 0-8
            new LengthLetterRule("PASSWORD", "system.password", 0, 8, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),

            // POPUP_ERR
            // 0: still
            // 1: disabled
            // 2: moving
            // --> 0=still, 1=disabled, 2=moving
            new MapRule("POPUP_ERR", "playback.error_popup",
                new Dictionary<string, string> {
                    { "0", "still" },
                    { "1", "disabled" },
                    { "2", "moving" } }),

            // PRIOR_NETDEV
            // 0: 有線
            // 1: 無線a, b, g, n
            // --> 0=wired, 1=wireless
            new MapRule("PRIOR_NETDEV", "network.prior_network_device",
                new Dictionary<string, string> {
                    { "eth0", "wired" },
                    { "wlan0", "wireless" } }),

            // Remote Control
            // 0: ID0
            // 1: ID1
            // 2: ID2
            // 3: ID3
            // 4: ID4
            // 5: off
            // 99: Remote Commander off
            new RemoteRule(),

            // RTSP_RETRY
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("RTSP_RETRY", "network.RTSP.error_retry.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // SCREENSAVER
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("SCREENSAVER", "menu.screensaver.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // SCREENSAVER_URL
            // --> 0-255
            new LengthRule("SCREENSAVER_URL", "menu.screensaver.URL", 0, 255),

            // SCREENSAVER_WAIT
            // --> 0-99999 sec
            new RangeUnitRule("SCREENSAVER_WAIT", "menu.screensaver.wait_time", 0, 99999, "sec"),

            // SERIAL
            // 0: 動作しない
            // 1: リンク先ユニットに接続
            // 2: 指定IPアドレスに接続
            // 3: サーバ機能として動作
            // --> 0=disabled, 1=connect with the linked unit,
            //     2=connect with the fixed host, 3=work as a server
            new MapRule("SERIAL", "serial.COM.remote_serial.connection",
                new Dictionary<string, string> {
                    { "0", "disabled" },
                    { "1", "connect with the linked unit" },
                    { "2", "connect with the fixed host" },
                    { "3", "work as a server" } }),

            // SERIAL_DATA
            // 7: 7bit
            // 8: 8bit
            // --> 7, 8
            new MapRule("SERIAL_DATA", "serial.COM.data_bits",
                new Dictionary<string, string> {
                    { "7", "7" },
                    { "8", "8" } }),

            // SERIAL_FLOW
            // 0: none
            // 1: software
            // 2: hardware
            // --> 0=none, 1=software, 2=hardware
            new MapRule("SERIAL_FLOW", "serial.COM.flow_control",
                new Dictionary<string, string> {
                    { "0", "none" },
                    { "1", "software" },
                    { "2", "hardware" } }),

            // SERIAL_FUNC
            // 0: 無効
            // 1: リモートシリアル機能
            // 2: シリアル制御機能
            // 3: 予約シリアルコマンド機能
            // 4: タッチスクリーン制御機能
            // --> 0=disabled, 1=remote serial, 2=serial control,
            //     3=scheduled serial command, 4=touch screen control
            new MapRule("SERIAL_FUNC", "serial.COM.function",
                new Dictionary<string, string> {
                    { "0", "disabled" },
                    { "1", "remote serial" },
                    { "2", "serial control" },
                    { "3", "scheduled serial command" },
                    { "4", "touch screen control" } }),

            // SERIAL_HOST
            // --> 0-255
            new LengthRule("SERIAL_HOST", "serial.COM.remote_serial.host_name", 0, 255),

            // SERIAL_HPORT
            // --> 0-65535
            new RangeRule("SERIAL_HPORT", "serial.COM.remote_serial.host_port_number", 0, 65535),

            // SERIAL_LOG
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("SERIAL_LOG", "serial.logging.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // SERIAL_PARITY
            // 0: none
            // 1: odd
            // 2: even
            // --> 0=none, 1=odd, 2=even
            new MapRule("SERIAL_PARITY", "serial.COM.parity",
                new Dictionary<string, string> {
                    { "0", "none" },
                    { "1", "odd" },
                    { "2", "even" } }),

            // SERIAL_PROTO
            // 0: TCP
            // 1: UDP
            // --> 0=TCP, 1=UDP
            new MapRule("SERIAL_PROTO", "serial.COM.remote_serial.protocol",
                new Dictionary<string, string> {
                    { "0", "TCP" },
                    { "1", "UDP" } }),

            // SERIAL_SPEED
            // 1200: 1200bps
            // 2400: 2400bps
            // 4800: 4800bps
            // 9600: 9600bps
            // 19200: 19200 bps
            // 38400: 38400bps
            // 57600: 57600bps
            // 115200: 115200bps
            // --> 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200
            new MapRule("SERIAL_SPEED", "serial.COM.baud_rate",
                new Dictionary<string, string> {
                    { "1200", "1200" },
                    { "2400", "2400" },
                    { "4800", "4800" },
                    { "9600", "9600" },
                    { "19200", "19200" },
                    { "38400", "38400" },
                    { "57600", "57600" },
                    { "115200", "115200" } }),

            // SERIAL_STOP
            // 1: 1bit
            // 2: 2bit
            // --> 1, 2
            new MapRule("SERIAL_STOP", "serial.COM.stop_bits",
                new Dictionary<string, string> {
                    { "1", "1" },
                    { "2", "2" } }),

            // SNMP
            // 0: 無効
            // 1: 有効
            // --> false, true
            new MapRule("SNMP", "network.SNMP.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // SNMPv2
            // SNMP_ACCESS
            // 0: 読み込み
            // 1: 読み込み+書き込み
            // --> 0=read only, 1=read write
            new MapRule("SNMP_ACCESS", "network.SNMP.access_mode",
                new Dictionary<string, string> {
                    { "0", "read only" },
                    { "1", "read write" } }),

            // SNMPv3
            // SNMP_AUTH
            // 0: none
            // 1: MD5
            // 2: SHA
            // --> 0=none, 1=MD5, 2=SHA
            new MapRule("SNMP_AUTH", "network.SNMP.authentication",
                new Dictionary<string, string> {
                    { "0", "none" },
                    { "1", "MD5" },
                    { "2", "SHA" } }),

            // SNMP_AUTHPASS
            // 8-15
            new LengthLetterRule("SNMP_AUTHPASS", "network.SNMP.authentication_password", 8, 15, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),

            // SNMP_COM
            // SNMPv3 user name
            // --> 1-15
            new LengthLetterRule("SNMP_COM", "network.SNMP.community_name_or_user_name", 1, 15, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),

            // SNMP_NETWORK
            // --> 0-255
            new LengthRule("SNMP_NETWORK", "network.SNMP.network", 0, 255),

            // SNMP_PRIV
            // 0: none
            // 1: DES
            // --> 0=none, 1=DES
            new MapRule("SNMP_PRIV", "network.SNMP.encryption",
                new Dictionary<string, string> {
                    { "0", "none" },
                    { "1", "DES" } }),

            // SNMP_PRIVPASS
            // 8-15
            new LengthLetterRule("SNMP_PRIVPASS", "network.SNMP.encryption_password", 8, 15, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),

            // SNMP_TRAP
            // 0: 無効
            // 1: 有効
            // --> false, true
            new MapRule("SNMP_TRAP", "network.SNMP.TRAP_notification.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // SNMP_TRAP_FILLER_START
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("SNMP_TRAP_FILLER_START", "network.SNMP.TRAP_condition.filler_start.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // SNMP_TRAP_PACKET_LOSS
            // --> 0-999999 ppm
            new RangeUnitRule("SNMP_TRAP_PACKET_LOSS", "network.SNMP.TRAP_condition.packet_loss_rate", 0, 999999, "ppm"),

            // SNMP_TRAPADDR
            // --> 0-255
            new LengthRule("SNMP_TRAPADDR", "network.SNMP.TRAP_destination", 0, 255),

            // SNMP_VERSION
            // 2: SNMPv2
            // 3: SNMPv3
            // --> SNMPv2, SNMPv3
            new MapRule("SNMP_VERSION", "network.SNMP.version",
                new Dictionary<string, string> {
                    { "2", "SNMPv2" },
                    { "3", "SNMPv3" } }),

            // SYSLOG
            // 1: ログファイル(OSDに表示)
            // 2: UDP(外部サーバに転送)
            // --> 1=file, 2=UDP
            new MapRule("SYSLOG", "system.logging.output",
                new Dictionary<string, string> {
                    { "1", "file" },
                    { "2", "UDP" } }),

            // SYSLOG_DIR
            // 0: RAMドライブ
            // 1: 内部HDD
            // --> 0=RAM drive, 1=internal HDD
            new MapRule("SYSLOG_DIR", "system.logging.output_drive",
                new Dictionary<string, string> {
                    { "0", "RAM drive" },
                    { "1", "internal HDD" } }),

            // SYSLOG_HOST
            // --> 0-255
            new LengthRule("SYSLOG_HOST", "system.logging.remote_host_name", 0, 255),

            // TIMEDATE
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("TIMEDATE", "network.NTP_server.from_DHCP",
                new Dictionary<string, string> {
                    { "0", "true" },
                    { "1", "false" } }),

            // TIMEZONE
            // --> JEIDA, GMTDST, GMT, or UTC+X, UTC-X
            new Polaris.TimezoneRule(),

            // TOUCHSCREEN_CALIBRLATE
            // 0: off
            // 1: on
            // --> false, true
            new MapRule("TOUCHSCREEN_CALIBRATE", "system.touch_screen_calibration.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // USER
            // --> 0-8
            new LengthLetterRule("USER", "system.user_name", 0, 8, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),

            // VIDEO_COLORSPACE
            // 0: RGB
            // 1: YCbCr444
            // --> 0=RGB, 1=YCbCr444
            new MapRule("VIDEO_COLORSPACE", "video.HDMI.color_space",
                new Dictionary<string, string> {
                    { "0", "RGB" },
                    { "1", "YCbCr444" }}),

            // VIDEO_OUT
            // 0: 4:3 480i
            // 1: 16:9 1080i
            // 2: 16:9 720p
            // 3: 4:3 480i
            // 5: 16:9 1080p 60Hz
            // 16: 4:3 576i
            // 17: 16:9 1080i
            // 18: 16:9 720p
            // 21: 16:9 1080p 50Hz
            // 192: 16:9 576i
            // 193: 16:9 1080i
            // 194: 16:9 720p
            // 196: 16:9 480P
            // 197: 16:9 1080p 60Hz
            // 199: 16:9 1080p 29.97Hz
            // 208: 16:9 576P
            // 209: 16:9 1080i
            // 210: 16:9 720p
            // 212: 16:9 576p
            // 213: 16:9 1080p 50Hz
            // 215: 16:9 1080p 25Hz
            // 231: 16:9 1080p 23.976Hz
            // 242: XGA 800x600 60Hz
            // 244: VGA 800x480 60Hz
            // 245: XGA 1024x768 60Hz
            new Polaris.VideoOutputRule(),

            // VIDEO_RGBRANGE
            // 0: 16-235
            // 1: 0-255
            // --> 0=16-235, 1=0-255
            new MapRule("VIDEO_RGBRANGE", "video.HDMI.RGB_range",
                new Dictionary<string, string> {
                    { "0", "16-235" },
                    { "1", "0-255" } }),

            // VOLUME1
            // --> 0-74 dB
            new RangeRule("VOLUME1", "playback.volume.left", 0, 74),

            // VOLUME2
            // --> 0-74 dB
            new RangeRule("VOLUME2", "playback.volume.right", 0, 74),

            // WLAN_DNS
            // 0: 無効
            // 1: リンクのみオンで各種設定
            // --> false, true
            new MapRule("WLAN_DNS", "network.wireless_network.DNS_servers.from_DHCP",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } }),

            // WLAN_DNS_PRI
            // WLAN_DNS_SEC
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("WLAN_DNS_PRI", "network.wireless_network.DNS_servers.preferred_server", AddressFamily.InterNetwork),
            new IPAddrRule("WLAN_DNS_SEC", "network.wireless_network.DNS_servers.alternate_server", AddressFamily.InterNetwork),

            // WLAN_DOMAIN
            // --> 0-255
            new LengthRule("WLAN_DOMAIN", "network.wireless_network.DNS_servers.domain_name", 0, 255),

            // WLAN_ESSID
            // --> 0-255
            new LengthRule("WLAN_ESSID", "network.wireless_network.SSID", 0, 255),

            // WLAN_GATEWAY
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("WLAN_GATEWAY", "network.wireless_network.IPv4.default_gateway", AddressFamily.InterNetwork),

            // WLAN_IP_MODE
            // 0: DHCP
            // 1: 自動割り当て IPv4アドレス
            // 2: 手動設定
            // --> 0=DHCP, 1=AutoIP, 2=manual
            new MapRule("WLAN_IP_MODE", "network.wireless_network.IPv4.setup",
                new Dictionary<string, string> {
                    { "0", "from_DHCP" },
                    { "1", "AutoIP" },
                    { "2", "manual" },
                    { "3", "disabled" } }),

            // WLAN_IPADDR
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("WLAN_IPADDR", "network.wireless_network.IPv4.IP_address", AddressFamily.InterNetwork),

            // WLAN_NETMASK
            // --> 0.0.0.0-255.255.255.255
            new IPAddrRule("WLAN_NETMASK", "network.wireless_network.IPv4.subnet_mask", AddressFamily.InterNetwork),

            // WLAN_SECURITY
            // 0: 設定しない
            // 1: WEP 64bit / 128bit
            // 2: 自動設定(64bit / 128bit / 152bit)
            // 3: WPA (TKIP)
            // 4: WPA (AES)
            // 5: WPA2 (TKIP)
            // 6: WPA2 (AES)
            // --> 0=none, 1=WEP 40/104bit, 2=WEP (auto), 3=WPA-PSK (TKIP), 4=WPA-PSK (AES), 5=WPA2-PSK (TKIP), 6=WPA2-PSK (AES)
            new MapRule("WLAN_SECURITY", "network.wireless_network.security",
                new Dictionary<string, string> {
                    { "0", "none" },
                    { "1", "WEP 40/104bit" },
                    { "2", "WEP (auto)" },
                    { "3", "WPA-PSK (TKIP)" },
                    { "4", "WPA-PSK (AES)" },
                    { "5", "WPA2-PSK (TKIP)" },
                    { "6", "WPA2-PSK (AES)" } }),

            // WLAN_PASSKEY
            // --> 0-255
            new LengthRule("WLAN_PASSKEY", "network.wireless_network.security_key", 0, 255),

            // WLAN_WEP_KEY_TYPE
            // 0: ASCII
            // 1: Hex
            // --> 0=ASCII, 1=hex
            new MapRule("WLAN_WEP_KEY_TYPE", "network.wireless_network.security_type",
                new Dictionary<string, string> {
                    { "0", "ASCII" },
                    { "1", "hex" } }),

            // WLAN_WEP_KEY_INDEX
            // --> 0-3
            new RangeRule("WLAN_WEP_KEY_INDEX", "network.wireless_network.security_index", 0, 3),

            // WOL
            // 0: 無効
            // 1: 有効
            // --> false, true
            new MapRule("WOL", "system.Wake_On_LAN.enabled",
                new Dictionary<string, string> {
                    { "0", "false" },
                    { "1", "true" } })

        };

        #region Playback Status

        /// <summary>
        /// Builds the playback tree of the status from the flat player keys. The tree holds either
        /// a SMIL presentation with one region per active player or the main window with one
        /// content entry per active player, plus both tickers and the clock. Output names are made
        /// unique by numbering, and the prefix field carries the current parent name between calls.
        /// </summary>
        internal class PlaybackStatusRule : IRule
        {
            /// <summary>
            /// Upper bounds of the player numbers tried; players 1 to max are looked up as NAME,
            /// NAME2, NAME3 and so on.
            /// </summary>
            const int maxVideo = 4;
            const int maxStill = 16;
            const int maxFlash = 4;
            const int maxHtml = 4;
            const int maxQuicktime = 4;
            const int maxAudio = 4;
            const int maxTicker = 2;

            /// <summary>
            /// Parent names under which entries are written. Apply and ApplySmil put one of them
            /// into prefix before calling a helper.
            /// </summary>
            const string SMIL = "playback.main_window.SMIL";
            const string main_window = "playback.main_window";
            const string ticker_1 = "playback.ticker_1";
            const string ticker_2 = "playback.ticker_2";
            const string clock = "playback.clock";

            /// <summary>
            /// Current parent name, shared between Apply, ApplySmil, GetIndexedName and the Apply*
            /// helpers. Each helper writes its entries under it, and GetIndexedName numbers names
            /// under it. The helpers' locals, also named prefix, hold the device key instead.
            /// </summary>
            private string prefix = "";

            /// <summary>
            /// When ApplySmil accepts the SMIL player, it takes the place of the main window. The
            /// tickers and the clock are written in either case.
            /// </summary>
            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (!ApplySmil(original, derived))
                {
                    // Each active player below claims the next contentN under
                    // playback.main_window, in the order video, still, flash, html, quicktime,
                    // audio. With video 1 and still 1 playing, they get content0 and content1.
                    prefix = main_window;
                    for (int i = 1; i <= maxVideo; i++)
                        ApplyVideo(original, derived, i);
                    for (int i = 1; i <= maxStill; i++)
                        ApplyStill(original, derived, i);
                    for (int i = 1; i <= maxFlash; i++)
                        ApplyFlash(original, derived, i);
                    for (int i = 1; i <= maxHtml; i++)
                        ApplyHtml(original, derived, i);
                    for (int i = 1; i <= maxQuicktime; i++)
                        ApplyQuicktime(original, derived, i);
                    for (int i = 1; i <= maxAudio; i++)
                        ApplyAudio(original, derived, i);
                }
                // prefix must be set before each call because the helpers read it. The tickers go
                // under playback.ticker_1 and playback.ticker_2.
                prefix = ticker_1;
                ApplyTicker(original, derived, 1);
                prefix = ticker_2;
                ApplyTicker(original, derived, 2);
                prefix = clock;
                ApplyClock(original, derived);
            }

            /// <summary>
            /// Returns null: this rule has no reverse mapping.
            /// </summary>
            public virtual IRule ReverseRule() { return null; }

            /// <summary>
            /// Accepts SMIL playback only when SMILPLAYER-STATUS exists and is not stop, and its
            /// URL ends with .smil, .smi or .sml ignoring case; otherwise it returns false and
            /// writes nothing. When accepted, it writes the SMIL state and URL and gives each
            /// active player its own region under playback.main_window.SMIL.
            /// </summary>
            private bool ApplySmil(Hashtable original, Hashtable derived)
            {
                // This local hides the field, which is therefore reached as this.prefix below.
                string prefix = "SMILPLAYER";

                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return false;

                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);
                if (url == null)
                    return false;
                if (!url.EndsWith(".smil", StringComparison.CurrentCultureIgnoreCase) &&
                    !url.EndsWith(".smi", StringComparison.CurrentCultureIgnoreCase) &&
                    !url.EndsWith(".sml", StringComparison.CurrentCultureIgnoreCase))
                    return false;

                // The state is mapped by GetState, so play becomes playing, and the URL is
                // normalised.
                derived["playback.main_window.SMIL.state"] = GetState(status);
                derived["playback.main_window.SMIL.URL"] = NormalizeURL(url);
                for (int i = 1; i <= maxVideo; i++)
                {
                    // prefix is reset to the SMIL node on each pass because the previous pass left
                    // it on a region name. GetIndexedName then returns the first regionN not yet
                    // in derived. The helper claims it only if its player is active, so an idle
                    // player leaves the index for the next one; with video 1 and still 3 active,
                    // they get region0 and region1.
                    this.prefix = SMIL;
                    this.prefix = GetIndexedName(".region", derived);
                    ApplyVideo(original, derived, i);
                }
                for (int i = 1; i <= maxStill; i++)
                {
                    this.prefix = SMIL;
                    this.prefix = GetIndexedName(".region", derived);
                    ApplyStill(original, derived, i);
                }
                for (int i = 1; i <= maxFlash; i++)
                {
                    this.prefix = SMIL;
                    this.prefix = GetIndexedName(".region", derived);
                    ApplyFlash(original, derived, i);
                }
                for (int i = 1; i <= maxHtml; i++)
                {
                    this.prefix = SMIL;
                    this.prefix = GetIndexedName(".region", derived);
                    ApplyHtml(original, derived, i);
                }
                for (int i = 1; i <= maxQuicktime; i++)
                {
                    this.prefix = SMIL;
                    this.prefix = GetIndexedName(".region", derived);
                    ApplyQuicktime(original, derived, i);
                }
                for (int i = 1; i <= maxAudio; i++)
                {
                    this.prefix = SMIL;
                    this.prefix = GetIndexedName(".region", derived);
                    ApplyAudio(original, derived, i);
                }
                // Returns true even if no player was active, so the main window is then left out
                // entirely.
                return true;
            }

            /// <summary>
            /// Writes one video player's entry under prefix when VIDEOPLAYER (for idx 1) or
            /// VIDEOPLAYERn has a status other than stop. Only player 1 adds decoder, RTSP and RTP
            /// details, and its timing and network fields appear only once RTSP-STATE exists and is
            /// not Init.
            /// </summary>
            private void ApplyVideo(Hashtable original, Hashtable derived, int idx)
            {
                // VIDEOPLAYER[n](1<=n<=4, n=1)
                // VIDEOPLAYER[n]-STATUS(stop, pause, play)
                // VIDEOPLAYER[n]-URL
                // VIDEOPLAYER[n]-TITLE (may not exist)

                // prefix:

                // playback.main_window/SMIL
                // playback.main_window/SMIL/region[n](0<=n)

                // suffix:

                // content[n](0<=n)        
                // content[n]/mime_type (application/sdp, image/bmp)
                // content[n]/title (may not exist)
                // content[n]/state (playing, paused, stopped)
                // content[n]/elapsed_time (number[sec], start_date_and_time)
                // content[n]/URL (http://..., file://..., rtsp://...)

                // content[0]/decoder/state (running, stopped)
                // content[0]/decoder/restart_count
                // content[0]/decoder/decoding_time
                // content[0]/speed

                // content[0]/dyson:RTSP/state (play, paused, stop)
                // content[0]/dyson:RTSP/client_id
                // content[0]/dyson:RTP/multicast_destination_address
                // content[0]/dyson:RTP/multicast_destination_port
                // content[0]/dyson:RTP/statistics/received_packet_count
                // content[0]/dyson:RTP/statistics/packet_loss_count
                // content[0]/dyson:RTP/statistics/max_burst_loss_count
                // content[0]/dyson:RTP/statistics/duplicated_packet_count
                // content[0]/dyson:RTP/statistics/discarded_packet_count
                // content[0]/dyson:RTP/statistics/unrecoverable_packet_count
                // content[0]/dyson:RTP/FEC/number
                // content[0]/dyson:RTP/FEC/interval
                // content[0]/dyson:RTP/FEC/multicast_destination_address
                // content[0]/dyson:RTP/FEC/multicast_destination_port

                string prefix = "VIDEOPLAYER" + (idx == 1 ? "" : idx.ToString());
                // A missing key gives null here, which is treated like stop.
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;
                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                // Adds the parent name itself as a key with a null value. In SMIL mode, this is
                // what claims the regionN returned by GetIndexedName.
                derived[this.prefix] = null;
                // The first free contentN under the parent. In main window mode, this counts
                // content0, content1 and so on across all the helpers.
                string prefix2 = GetIndexedName(".content", derived);
                // Reserves the name. Hashtable.Contains is true for a key whose value is null, and
                // GetIndexedName checks only the bare name, not its .state or .URL children.
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                // The MIME type is guessed from the raw URL, not from the normalised one.
                derived[prefix2 + ".mime_type"] = GetMimeType(url);
                // Players 2 and higher get no detail keys.
                if (idx != 1)
                    return;
                // DECODER-ACTIVE equal to 'true' ignoring case gives running; anything else,
                // including a missing key, gives stopped.
                derived[prefix2 + ".decoder.state"] = (ConvertExtensions.TryString(original["DECODER-ACTIVE"], "").CompareNoCase("true") == 0) ? "running" : "stopped";
                string state = ConvertExtensions.TryString(original["RTSP-STATE"], null);
                // A missing RTSP-STATE, or Init, leaves out the timing and network statistics.
                if (state != null && state.CompareNoCase("Init") != 0)
                {
                    derived[prefix2 + ".elapsed_time"] = original["ELAPSED-TIME"];
                    derived[prefix2 + ".elapsed_time.unit"] = "sec";
                    derived[prefix2 + ".decoder.restart_count"] = original["DECODER-RESTART-COUNT"];
                    // DECODING-TIME in h:mm:ss form becomes seconds, so '1:02:03.5' is written as
                    // '3723.5'.
                    derived[prefix2 + ".decoder.decoding_time"] = GetSeconds(ConvertExtensions.TryString(original["DECODING-TIME"], null));
                    derived[prefix2 + ".decoder.decoding_time.unit"] = "sec";
                    derived[prefix2 + ".speed"] = original["SCALE"];
                    // The raw state is lower-cased, so Play becomes play.
                    derived[prefix2 + ".RTSP.state"] = state.ToLower();
                    derived[prefix2 + ".RTSP.client_id"] = original["CLIENT-ID"];
                    derived[prefix2 + ".RTP.multicast_destination_address"] = original["VIDEO-MULTICAST-ADDRESS"];
                    derived[prefix2 + ".RTP.multicast_destination_port"] = original["VIDEO-MULTICAST-PORT"];
                    derived[prefix2 + ".RTP.statistics.received_packet_count"] = original["RECEIVED-PACKET-COUNT"];
                    derived[prefix2 + ".RTP.statistics.packet_loss_count"] = original["PACKET-LOSS-COUNT"];
                    derived[prefix2 + ".RTP.statistics.max_burst_loss_count"] = original["MAX-BURST-LOSS-COUNT"];
                    derived[prefix2 + ".RTP.statistics.duplicated_packet_count"] = original["DUPLICATED-PACKET-COUNT"];
                    derived[prefix2 + ".RTP.statistics.discarded_packet_count"] = original["DISCARDED-PACKET-COUNT"];
                    derived[prefix2 + ".RTP.statistics.unrecoverable_packet_count"] = original["UNRECOVERABLE-PACKET-COUNT"];
                    // FEC-STATUS is the first word of the FEC line, split out by ParseFEC.
                    status = ConvertExtensions.TryString(original["FEC-STATUS"], null);
                    // Compared with Enable ignoring case; the FEC figures are copied only then.
                    if (status.CompareNoCase("Enable") == 0)
                    {
                        derived[prefix2 + ".RTP.FEC.number"] = original["FEC-NUMBER"];
                        derived[prefix2 + ".RTP.FEC.interval"] = original["FEC-INTERVAL"];
                        derived[prefix2 + ".RTP.FEC.multicast_destination_address"] = original["VIDEO-FEC-MULTICAST-ADDRESS"];
                        derived[prefix2 + ".RTP.FEC.multicast_destination_port"] = original["VIDEO-FEC-MULTICAST-PORT"];
                    }
                }
            }

            /// <summary>
            /// Same as the video case without the details: one content entry with state, URL and
            /// MIME type for STILLPLAYER or STILLPLAYERn, skipped when the player is stopped or
            /// missing.
            /// </summary>
            private void ApplyStill(Hashtable original, Hashtable derived, int idx)
            {
                // STILLPLAYER(1<=n<=16, n=1)
                // STILLPLAYER[n]-STATUS(stop, pause, play)
                // STILLPLAYER[n]-URL

                // prefix:

                // playback.main_window/SMIL
                // playback.main_window/SMIL/region[n](0<=n)

                // suffix:

                // content[n](0<=n)        
                // content[n]/mime_type (application/sdp, image/bmp)
                // content[n]/title (may not exist)
                // content[n]/state (playing, paused, stopped)
                // content[n]/elapsed_time (number[sec], start_date_and_time)
                // content[n]/URL (http://..., file://..., rtsp://...)

                string prefix = "STILLPLAYER" + (idx == 1 ? "" : idx.ToString());
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;
                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                derived[this.prefix] = null;
                string prefix2 = GetIndexedName(".content", derived);
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                derived[prefix2 + ".mime_type"] = GetMimeType(url);
            }

            /// <summary>
            /// Same pattern for FLASHPLAYER and FLASHPLAYERn.
            /// </summary>
            private void ApplyFlash(Hashtable original, Hashtable derived, int idx)
            {
                // FLASHPLAYER(1<=n<=4, n=1)
                // FLASHPLAYER[n]-STATUS(stop, pause, play)
                // FLASHPLAYER[n]-URL

                // prefix:

                // playback.main_window/SMIL
                // playback.main_window/SMIL/region[n](0<=n)

                // suffix:

                // content[n](0<=n)        
                // content[n]/mime_type (application/sdp, image/bmp)
                // content[n]/title (may not exist)
                // content[n]/state (playing, paused, stopped)
                // content[n]/elapsed_time (number[sec], start_date_and_time)
                // content[n]/URL (http://..., file://..., rtsp://...)

                string prefix = "FLASHPLAYER" + (idx == 1 ? "" : idx.ToString());
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;
                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                derived[this.prefix] = null;
                string prefix2 = GetIndexedName(".content", derived);
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                derived[prefix2 + ".mime_type"] = GetMimeType(url);

            }

            /// <summary>
            /// Same pattern for HTMLPLAYER and HTMLPLAYERn.
            /// </summary>
            private void ApplyHtml(Hashtable original, Hashtable derived, int idx)
            {
                // HTMLPLAYER(1<=n<=x, n=1)
                // HTMLPLAYER[n]-STATUS(stop, pause, play)
                // HTMLPLAYER[n]-URL

                // prefix:

                // playback.main_window/SMIL
                // playback.main_window/SMIL/region[n](0<=n)

                // suffix:

                // content[n](0<=n)        
                // content[n]/mime_type (application/sdp, image/bmp)
                // content[n]/title (may not exist)
                // content[n]/state (playing, paused, stopped)
                // content[n]/elapsed_time (number[sec], start_date_and_time)
                // content[n]/URL (http://..., file://..., rtsp://...)

                string prefix = "HTMLPLAYER" + (idx == 1 ? "" : idx.ToString());
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;
                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                derived[this.prefix] = null;
                string prefix2 = GetIndexedName(".content", derived);
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                derived[prefix2 + ".mime_type"] = GetMimeType(url);
            }

            /// <summary>
            /// Same pattern for QUICKTIME and QUICKTIMEn.
            /// </summary>
            private void ApplyQuicktime(Hashtable original, Hashtable derived, int idx)
            {
                // QUICKTIME
                // QUICKTIME-STATUS(stop, pause, play)
                // QUICKTIME-URL

                // prefix:

                // playback.main_window/SMIL
                // playback.main_window/SMIL/region[n](0<=n)

                // suffix:

                // content[n](0<=n)        
                // content[n]/mime_type (application/sdp, image/bmp)
                // content[n]/title (may not exist)
                // content[n]/state (playing, paused, stopped)
                // content[n]/elapsed_time (number[sec], start_date_and_time)
                // content[n]/URL (http://..., file://..., rtsp://...)

                string prefix = "QUICKTIME" + (idx == 1 ? "" : idx.ToString());
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;

                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                derived[this.prefix] = null;
                string prefix2 = GetIndexedName(".content", derived);
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                derived[prefix2 + ".mime_type"] = GetMimeType(url);

            }

            /// <summary>
            /// Same pattern for AUDIOPLAYER and AUDIOPLAYERn.
            /// </summary>
            private void ApplyAudio(Hashtable original, Hashtable derived, int idx)
            {
                // AUDIOPLAYER(1<=n<=4)
                // AUDIOPLAYER[n]-STATUS(stop, pause, play)
                // AUDIOPLAYER[n]-URL

                // prefix:

                // playback.main_window/SMIL
                // playback.main_window/SMIL/region[n](0<=n)

                // suffix:

                // content       
                // content/mime_type (application/sdp, image/bmp)
                // content/title (may not exist)
                // content/state (playing, paused, stopped)
                // content/elapsed_time (number[sec], start_date_and_time)
                // content/URL (http://..., file://..., rtsp://...)

                string prefix = "AUDIOPLAYER" + (idx == 1 ? "" : idx.ToString());
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;
                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                derived[this.prefix] = null;
                string prefix2 = GetIndexedName(".content", derived);
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                derived[prefix2 + ".mime_type"] = GetMimeType(url);
            }

            /// <summary>
            /// Same pattern for TICKER (idx 1) and TICKER2. Apply sets prefix to playback.ticker_1
            /// or playback.ticker_2 first, so each ticker numbers its content from content0.
            /// </summary>
            private void ApplyTicker(Hashtable original, Hashtable derived, int idx)
            {
                // TICKER(1<=n<=2)
                // TICKER[n]-STATUS(stop, pause, play)
                // TICKER[n]-URL

                // prefix:

                // playback.ticker_[n](1<=n<=2)

                // suffix:

                // content[n]/state (stopped, paused, playing)
                // content[n]/URL
                // content[n]/mime_type

                string prefix = "TICKER" + (idx == 1 ? "" : idx.ToString());
                string status = ConvertExtensions.TryString(original[prefix + "-STATUS"], null);
                if (status == null || status.CompareNoCase("stop") == 0)
                    return;
                string url = ConvertExtensions.TryString(original[prefix + "-URL"], null);

                derived[this.prefix] = null;
                string prefix2 = GetIndexedName(".content", derived);
                derived[prefix2] = null;
                derived[prefix2 + ".state"] = GetState(status);
                derived[prefix2 + ".URL"] = NormalizeURL(url);
                derived[prefix2 + ".mime_type"] = GetMimeType(url);
            }

            /// <summary>
            /// Writes only visible under playback.clock: 'true' when CLOCKPLAYER is play, and
            /// 'false' otherwise, including when the key is missing. Unlike the players, the clock
            /// entry is written even when it is stopped.
            /// </summary>
            private void ApplyClock(Hashtable original, Hashtable derived)
            {
                // CLOCKPLAYER

                // prefix:

                // playback.clock

                // suffix:

                // visible

                string prefix = "CLOCKPLAYER";
                string status = ConvertExtensions.TryString(original[prefix], null);

                derived[this.prefix + ".visible"] = GetVisible(status);
            }

            /// <summary>
            /// Returns prefix + name + the smallest index from 0 whose exact name is not yet a key
            /// in derived, such as playback.main_window.content2 when content0 and content1 exist.
            /// It only looks; callers must add the returned name to derived to reserve it.
            /// </summary>
            private string GetIndexedName(string name, Hashtable derived)
            {
                int nameIndex = 0;
                while (true)
                {
                    string namei = prefix + name + nameIndex.ToString();
                    if (!derived.Contains(namei))
                        return namei;
                    ++nameIndex;
                }
            }

            /// <summary>
            /// Maps device states to output states. Matching is case-sensitive, and any other
            /// value, such as 'Play', passes through unchanged.
            /// </summary>
            private static string GetState(string status)
            {
                switch (status)
                {
                    case "play":
                        return "playing";
                    case "pause":
                        return "paused";
                    case "stop":
                        return "stopped";
                    case "connect":
                        return "loading";
                    default:
                        return status;
                }
            }

            /// <summary>
            /// Only the exact text play counts as visible; null gives false.
            /// </summary>
            private static string GetVisible(string status)
            {
                return (status == "play") ? "true" : "false";
            }

            /// <summary>
            /// Turns 'h:mm:ss' with an optional fraction into seconds while keeping the fraction
            /// text, so '1:02:03.5' gives 3600 + 120 + 3 = '3723.5'. Null stays null, and text that
            /// does not match is returned unchanged.
            /// </summary>
            private static string GetSeconds(string length)
            {
                if (length == null)
                    return null;

                // Unanchored, so the first h:m:s found anywhere in the text is used. The minutes
                // and seconds fields may be empty.
                Match match = length.Match(@"(\d+):(\d{0,2}):(\d{0,2})(\.\d+)?");
                if (match == null || !match.Success)
                    return length;

                int? itr1 = ConvertExtensions.TryInt32(match.Groups[1].Value);
                int? itr2 = ConvertExtensions.TryInt32(match.Groups[2].Value);
                int? itr3 = ConvertExtensions.TryInt32(match.Groups[3].Value);
                // An optional group that did not match has an empty Value, so without a fraction
                // nothing is appended.
                string fract = (match.Groups.Count > 4) ? match.Groups[4].Value : "";

                // A field that yields no number adds 0.
                int secs = itr1.HasValue ? itr1.Value * 3600 : 0;
                secs += itr2.HasValue ? itr2.Value * 60 : 0;
                secs += itr3.HasValue ? itr3.Value : 0;

                return secs.ToString() + fract;
            }

            private static string NormalizeURL(string src)
            {
                if (src == null)
                    return null;

                string prefix = "";
                if (src.StartsWith("file://.../"))
                {
                    prefix = "file://...";
                    src = src.Remove(0, prefix.Length + 1);
                }
                else if (src.StartsWith("/"))
                {
                    prefix = "/";
                    src = src.Remove(0, 1);
                }
                string[] items = src.Split(new char[] { '/' });
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i] != "..")
                        continue;
                    // Cancels the '..' against the nearest earlier real segment, skipping empty
                    // and already cancelled ones. Both are marked '.' and dropped from the output.
                    for (int j = i - 1; j >= 0; j--)
                    {
                        if (items[j] == "" || items[j] == ".")
                            continue;
                        items[j] = ".";
                        items[i] = ".";
                        break;
                    }
                }
                // Rejoins the kept segments. A separator is added only when prefix already holds
                // text other than a bare '/', so '/' + 'a' gives '/a' and the next segment gives
                // '/a/c.mpg'.
                foreach (string item in items)
                {
                    if (item == ".")
                        continue;
                    if (prefix != "" && prefix != "/")
                        prefix += "/";
                    prefix += item;
                }

                return prefix;
            }

            /// <summary>
            /// Guesses a MIME type for a content URL. Any rtsp URL is video/mpeg; otherwise the
            /// file extension of the path, ignoring case, picks the type. Unknown extensions, null
            /// and unparsable text give null.
            /// </summary>
            protected static string GetMimeType(string src)
            {
                if (src == null)
                    return null;

                // The local file prefix is removed so the rest parses as a relative URI.
                if (src.StartsWith("file://.../"))
                    src = src.Remove(0, "file://.../".Length);

                Uri uri;
                if (!Uri.TryCreate(src, UriKind.RelativeOrAbsolute, out uri))
                    return null;

                // special case
                if (uri.IsAbsoluteUri && uri.Scheme.CompareNoCase("rtsp") == 0)
                    return "video/mpeg";

                switch (Path.GetExtension(uri.IsAbsoluteUri ? uri.LocalPath : uri.ToString()).ToLower())
                {
                    case ".mpeg": case ".mpg": case ".m2t": case ".m2p": case ".m2ts": case ".trp":
                        return "video/mpeg";
                    case ".sdp":
                        return "application/sdp";
                    case ".jpeg": case ".jpg":
                        return "image/jpeg";
                    case ".gif":
                        return "image/gif";
                    case ".png":
                        return "image/png";
                    case ".bmp":
                        return "image/x-ms-bmp";
                    case ".pbm":
                        return "image/x-portable-bitmap";
                    case ".pgm":
                        return "image/x-portable-graymap";
                    case ".ppm":
                        return "image/x-portable-pixmap";
                    case ".xbm":
                        return "image/x-xbitmap";
                    case ".xpm":
                        return "image/x-xpixmap";
                    case ".mng":
                        return "video/x-mng";
                    case ".swf":
                        return "application/x-shockwave-flash";
                    case ".html": case ".htm": case ".asp":
                        return "text/html";
                    case ".mp3":
                        return "audio/mpeg";
                    case ".wav":
                        return "audio/x-wav";
                    case ".mov": case ".qt": case ".mqv":
                        return "video/quicktime";
                    case ".3gp": case ".3gpp":
                        return "video/3gpp";
                    case ".3g2": case ".3gp2":
                        return "video/3gpp2";
                    case ".amc":
                        return "application/x-mpeg";
                    case ".mp4":
                        return "video/mp4";
                    case ".smil": case ".smi": case ".sml":
                        return "application/smil";
                    case ".txt": case ".text":
                        return "text/plain";
                    case ".rss": case ".xml":
                        return "application/rss+xml";
                    default:
                        return null;
                }
            }
        }

        #endregion Playback Status


        #region Browser

        /// <summary>
        /// Copies the browser status and URL into the browser tree only when BROWSER-MODE, set by
        /// ParseBrowser, is menu ignoring case; otherwise nothing is written.
        /// </summary>
        internal class BrowserRule : IRule
        {
            // Polaris v1.5 does not have MODE in status.js

            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                string mode = ConvertExtensions.TryString(original["BROWSER-MODE"], null);
                if (mode.IsNullOrEmpty() || mode.CompareNoCase("menu") != 0)
                    return;
                // The URL becomes the value of the browser node itself, with the status as its
                // child.
                derived["browser.status"] = original["BROWSER-STATUS"];
                derived["browser"] = original["BROWSER-URL"];
            }

            public virtual IRule ReverseRule() { return null; }
        }

        #endregion Browser


        #region Remote Serial

        /// <summary>
        /// Derives the remote serial link state from the PSCI-ADDRESS, PSCI-UPLINK and
        /// PSCI-DOWNLINK fields split by ParsePsci.
        /// </summary>
        internal class RemoteSerialRule3 : IRule
        {
            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                // "remote_serial.connected", "recipient_peer"
                string addr = ConvertExtensions.TryString(original["PSCI-ADDRESS"], null);
                string up = ConvertExtensions.TryString(original["PSCI-UPLINK"], null);
                string down = ConvertExtensions.TryString(original["PSCI-DOWNLINK"], null);

                // The link is disconnected only when both counters are empty or 0; if either is
                // non-zero it counts as connected. Down 0 with up 12 gives true.
                if (down.IsNullOrEmpty() || down == "0")
                    if (up.IsNullOrEmpty() || up == "0")
                    {
                        derived["remote_serial.connected"] = "false";
                        return;
                    }

                derived["remote_serial.connected"] = "true";
                // The peer address is added only when it is neither empty nor 0.
                if (!addr.IsNullOrEmpty() && addr != "0")
                    derived["remote_serial.recipient_peer"] = addr;
            }

            public virtual IRule ReverseRule() { return null; }
        }

        /// <summary>
        /// Derives the remote serial state from a PSCI text such as 'disconnect', 'connect: send to
        /// X', 'connect: recv from X' or 'connect: X'. A missing or empty value writes nothing.
        /// </summary>
        internal class RemoteSerialRule4 : IRule
        {
            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                // "remote_serial.connected", "recipient_peer", "sender_peer"
                string status = ConvertExtensions.TryString(original["PSCI"], null);
                if (status.IsNullOrEmpty())
                    return;

                if (status == "disconnect")
                {
                    derived["remote_serial.connected"] = "false"; 
                    return;
                }

                derived["remote_serial.connected"] = "true";
                // The longer prefixes are tested before the bare 'connect: ' because that shorter
                // prefix matches them too.
                if (status.StartsWith("connect: send to "))
                {
                    derived["remote_serial.recipient_peer"] = status.Substring("connect: send to ".Length);

                }
                else if (status.StartsWith("connect: recv from "))
                {
                    // For a received link the sender is also recorded as the recipient, so both
                    // peers get the same text.
                    string addrport = status.Substring("connect: recv from ".Length);

                    IPAddress ip;
                    // A plain address is stored in IPAddress's own text form.
                    if (IPAddress.TryParse(addrport, out ip))
                    {
                        derived["remote_serial.sender_peer"] = ip.ToString();
                        derived["remote_serial.recipient_peer"] = ip.ToString();
                        return;
                    }

                    // Otherwise RemoveAfter is applied with ':' and its result is stored for both
                    // peers.
                    addrport = addrport.RemoveAfter(":");
                    derived["remote_serial.sender_peer"] = addrport;
                    derived["remote_serial.recipient_peer"] = addrport;

                }
                else if (status.StartsWith("connect: "))
                {
                    derived["remote_serial.recipient_peer"] = status.Substring("connect: ".Length);
                }
            }

            public virtual IRule ReverseRule() { return null; }
        }

        #endregion Remote Serial


        #region Timezone

        /// <summary>
        /// Maps the device TIMEZONE value to system.timezone, plus daylight_saving_time when the
        /// device value implies it, and back again. The same class runs in either direction;
        /// ReverseRule returns an instance with reverse set.
        /// </summary>
        internal class TimezoneRule : IRule
        {
            /// <summary>
            /// False for the instance in configRules; only instances from ReverseRule have it set,
            /// and nothing here changes it afterwards.
            /// </summary>
            private bool reverse;

            const string TZ = "TIMEZONE";
            const string tz = "system.timezone";
            const string dst = "system.timezone.daylight_saving_time";

            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (reverse)
                {
                    ApplyReverse(original, derived);
                    return;
                }
                ApplyForward(original, derived);
            }

            public virtual IRule ReverseRule() { return new Polaris.TimezoneRule() { reverse = true }; }

            /// <summary>
            /// Forward: nothing is written when TIMEZONE is absent. Short and long names of the
            /// listed zones map to one long display name, GMT maps to UTC, and signed offsets are
            /// rewritten.
            /// </summary>
            private void ApplyForward(Hashtable original, Hashtable derived)
            { 
                if (!original.Contains(TZ))
                    return;

                object val = original[TZ];
                // A present key with a null value reads as empty and falls to the default branch.
                string str = ConvertExtensions.TryString(val, "");

                switch (str)
                {
                    case "UTC":
                    case "Coordinated Universal Time(UTC)":
                        derived[tz] = "Coordinated Universal Time(UTC)";
                        break;
                    case "PST":
                    case "Pacific":
                    case "Pacific Standard Time, North America(PST)":
                        derived[tz] = "Pacific Standard Time, North America(PST)";
                        break;
                    case "MST":
                    case "Mountain":
                    case "Mountain Standard Time, North America(MST)":
                        derived[tz] = "Mountain Standard Time, North America(MST)";
                        break;
                    case "CST":
                    case "Central":
                    case "Central Standard Time, North America(CST)":
                        derived[tz] = "Central Standard Time, North America(CST)";
                        break;
                    case "EST":
                    case "Eastern":
                    case "Eastern Standard Time, North America(EST)":
                        derived[tz] = "Eastern Standard Time, North America(EST)";
                        break;
                    case "WET":
                    case "Lisbon":
                    case "Western European Time(WET)":
                        derived[tz] = "Western European Time(WET)";
                        break;
                    case "CET":
                    case "Paris":
                    case "Central European Time(CET)":
                        derived[tz] = "Central European Time(CET)";
                        break;
                    case "JST":
                    case "Japan":
                    case "Japan Standard Time(JST)":
                        derived[tz] = "Japan Standard Time(JST)";
                        break;
                    // GMTDST is UTC with the daylight flag set. The forward direction writes the
                    // flag only as true, never as false.
                    case "GMT":
                        derived[tz] = "UTC";
                        break;
                    case "GMTDST":
                        derived[tz] = "UTC";
                        derived[dst] = "true";
                        break;
                    default:
                        // Offsets are flipped in sign: 'GMT-9' becomes 'UTC+9', and 'UTC+5DST'
                        // becomes 'UTC-5' with daylight_saving_time true. The reverse mapping
                        // flips them back.
                        Match match = str.Match(@"^(UTC|GMT)(\+|\-)(\d{1,2})(DST)?$");
                        if (match != null && match.Success)
                        {
                            str = "UTC";
                            val = str + ((match.Groups[2].Value == "+") ? "-" : "+");
                            val = val + match.Groups[3].Value;
                            derived[tz] = val;
                            if (match.Groups[4].Value.CompareNoCase("DST") == 0)
                                derived[dst] = "true";
                        }
                        else
                        {
                            // Any other value is passed through unchanged.
                            derived[tz] = val;
                        }
                        break;
                }
            }

            /// <summary>
            /// Reverse: builds TIMEZONE from system.timezone and daylight_saving_time. Nothing is
            /// written without system.timezone. An unknown zone, or a flag other than true, false
            /// or empty, throws AccessorException with InvalidValue.
            /// </summary>
            private void ApplyReverse(Hashtable original, Hashtable derived)
            {
                // Linked-ME fw 1.7 accepts
                // tz `GMT(+|-)(0-24)[DST]'
                // tz `UTC*', `GMT*' and `Coordinated Universal Time(UTC)'
                // dst `true', `false' and empty

                if (!original.Contains(tz))
                    return;

                // The flag is read first because the UTC cases and the signed offsets append DST
                // from it.
                object val = original[dst];
                string str = ConvertExtensions.TryString(val, "");
                bool? bdst;
                // A missing flag counts as false, so bdst always has a value by the time of the
                // switch.
                if (str.IsNullOrEmpty())
                    bdst = false;
                else
                {
                    if (str.CompareNoCase("false") == 0)
                        bdst = false;
                    else if (str.CompareNoCase("true") == 0)
                        bdst = true;
                    else
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                            "The specified value \"" + str + "\" for the \"system.timezone.daylight_saving_time\" is invalid.");
                }

                val = original[tz];
                // A null zone becomes ' - ', which matches no case and no offset, so it throws
                // below.
                str = ConvertExtensions.TryString(val, " - ");
                switch (str)
                {
                    case "UTC":
                    case "GMT":
                    case "Coordinated Universal Time(UTC)":
                        // UTC, GMT and the long UTC name become GMT, or GMTDST when the flag is
                        // true.
                        val = "GMT";
                        if (bdst.Value)
                            val += "DST";
                        derived[TZ] = val;
                        break;
                    // Named zones ignore the flag, so Pacific is written even when
                    // daylight_saving_time is true.
                    case "PST":
                    case "Pacific":
                    case "Pacific Standard Time, North America(PST)":
                        derived[TZ] = "Pacific";
                        break;
                    case "MST":
                    case "Mountain":
                    case "Mountain Standard Time, North America(MST)":
                        derived[TZ] = "Mountain";
                        break;
                    case "CST":
                    case "Central":
                    case "Central Standard Time, North America(CST)":
                        derived[TZ] = "Central";
                        break;
                    case "EST":
                    case "Eastern":
                    case "Eastern Standard Time, North America(EST)":
                        derived[TZ] = "Eastern";
                        break;
                    case "WET":
                    case "Lisbon":
                    case "Western European Time(WET)":
                        derived[TZ] = "Lisbon";
                        break;
                    case "CET":
                    case "Paris":
                    case "Central European Time(CET)":
                        derived[TZ] = "Paris";
                        break;
                    case "JST":
                    case "Japan":
                    case "Japan Standard Time(JST)":
                        derived[TZ] = "Japan";
                        break;
                    default:
                        // No DST suffix is accepted here. 'UTC+9' becomes 'GMT-9', or 'GMT-9DST'
                        // with the flag true, and a value such as 'UTC+5DST' does not match and
                        // throws.
                        Match match = str.Match(@"^(UTC|GMT)(\+|\-)(\d{1,2})$");
                        if (match != null && match.Success)
                        {
                            val = "GMT";
                            val += (match.Groups[2].Value == "+") ? "-" : "+";
                            val = val + match.Groups[3].Value;
                            if (bdst.Value)
                                val += "DST";
                            derived[TZ] = val;
                        }
                        else
                        {
                            throw new AccessorException(AccessorException.Reason.InvalidValue,
                                "The specified value \"" + str + "\" for the \"system.timezone\" is invalid.");
                        }
                        break;
                }
            }
        }

        #endregion Timezone


        #region Remote

        /// <summary>
        /// Maps the device keys REMOCON and USE_IR_PB to system.remote.enabled, system.remote.id
        /// and system.remote.keys.power.enabled, and back again. As with TimezoneRule, ReverseRule
        /// returns a reverse instance.
        /// </summary>
        internal class RemoteRule : IRule
        {
            private bool reverse;

            const string USE_IR_PB = "USE_IR_PB";
            const string REMOCON = "REMOCON";

            const string remote_enabled = "system.remote.enabled";
            const string remote_id = "system.remote.id";
            const string power_enabled = "system.remote.keys.power.enabled";


            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (reverse)
                {
                    ApplyReverse(original, derived);
                    return;
                }
                ApplyForward(original, derived);
            }

            public virtual IRule ReverseRule() { return new Polaris.RemoteRule() { reverse = true }; }

            /// <summary>
            /// Forward: REMOCON 0 to 4 enables the remote with ID0 to ID4 and enables the power
            /// key; any other value turns both off and writes no id. USE_IR_PB can then narrow
            /// that.
            /// </summary>
            private void ApplyForward(Hashtable original, Hashtable derived)
            {
                object use = original[USE_IR_PB];
                object cmd = original[REMOCON];

                // When both keys are absent nothing is written. When only USE_IR_PB exists, the
                // missing REMOCON reads as empty and the remote comes out disabled.
                if (use == null && cmd == null)
                    return;

                string cmdstr = ConvertExtensions.TryString(cmd, "");
                switch (cmdstr)
                {
                    case "0":
                        derived[remote_id] = "ID0";
                        derived[remote_enabled] = "true";
                        derived[power_enabled] = "true";
                        break;
                    case "1":
                        derived[remote_id] = "ID1";
                        derived[remote_enabled] = "true";
                        derived[power_enabled] = "true";
                        break;
                    case "2":
                        derived[remote_id] = "ID2";
                        derived[remote_enabled] = "true";
                        derived[power_enabled] = "true";
                        break;
                    case "3":
                        derived[remote_id] = "ID3";
                        derived[remote_enabled] = "true";
                        derived[power_enabled] = "true";
                        break;
                    case "4":
                        derived[remote_id] = "ID4";
                        derived[remote_enabled] = "true";
                        derived[power_enabled] = "true";
                        break;
                    // Any other REMOCON, such as 5 or 99, disables both and returns before
                    // USE_IR_PB is read.
                    default:
                        derived[remote_enabled] = "false";
                        derived[power_enabled] = "false";
                        return;
                }

                // 1 and 5 disable the remote and its power key, 2 disables only the power key, and
                // 0, 3, 4 or anything else leave them on. REMOCON 2 with USE_IR_PB 2 gives ID2,
                // enabled true and power false.
                string usestr = ConvertExtensions.TryString(use, "");
                switch (usestr)
                {
                    case "0":
                    case "3":
                        break;
                    case "1":
                    case "5":
                        derived[remote_enabled] = "false";
                        derived[power_enabled] = "false";
                        break;
                    case "2":
                        derived[power_enabled] = "false";
                        break;
                    case "4":
                        break;
                }
            }

            /// <summary>
            /// Reverse: a disabled remote writes REMOCON 99 and USE_IR_PB 1 and ignores the id and
            /// power values. Otherwise the id and power flags are mapped one by one, each only if
            /// given, and a value outside its set throws AccessorException with InvalidValue.
            /// </summary>
            private void ApplyReverse(Hashtable original, Hashtable derived)
            {
                string remoconstr = ConvertExtensions.TryString(original[remote_enabled], null);
                if (remoconstr != null)
                {
                    // The comparison ignores case. 'true', or a missing value, goes on to the id
                    // and power checks.
                    if (remoconstr.CompareNoCase("false") == 0)
                    {
                        derived[REMOCON] = "99";
                        derived[USE_IR_PB] = "1";
                        return;
                    }
                    else if (remoconstr.CompareNoCase("true") != 0)
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                                "The specified value \"" + remoconstr + "\" for the \"system.remote.enabled\" is invalid.");
                }

                // ID0 to ID4, ignoring case, become REMOCON 0 to 4.
                remoconstr = ConvertExtensions.TryString(original[remote_id], null);
                if (remoconstr != null)
                {
                    if (remoconstr.CompareNoCase("ID0") == 0)
                        derived[REMOCON] = "0";
                    else if (remoconstr.CompareNoCase("ID1") == 0)
                        derived[REMOCON] = "1";
                    else if (remoconstr.CompareNoCase("ID2") == 0)
                        derived[REMOCON] = "2";
                    else if (remoconstr.CompareNoCase("ID3") == 0)
                        derived[REMOCON] = "3";
                    else if (remoconstr.CompareNoCase("ID4") == 0)
                        derived[REMOCON] = "4";
                    else
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                                "The specified value \"" + remoconstr + "\" for the \"system.remote.id\" is invalid.");
                }

                // Power true gives USE_IR_PB 0 and false gives 2, so the forward example of
                // REMOCON 2 and USE_IR_PB 2 comes back unchanged.
                remoconstr = ConvertExtensions.TryString(original[power_enabled], null);
                if (remoconstr != null)
                {
                    if (remoconstr.CompareNoCase("true") == 0)
                    {
                        derived[USE_IR_PB] = "0";
                    }
                    else if (remoconstr.CompareNoCase("false") == 0)
                    {
                        derived[USE_IR_PB] = "2";
                    }
                    else
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                                "The specified value \"" + remoconstr + "\" for the \"system.remote.keys.power.enabled\" is invalid.");
                }
            }
        }

        #endregion Remote


        /// <summary>
        /// Maps the device code VIDEO_OUT to three outputs, HDMI, composite and component, of which
        /// at most one is active, and back again.
        /// </summary>
        internal class VideoOutputRule : IRule
        {
            private bool reverse;

            const string VIDEO_OUT = "VIDEO_OUT";
            const string HDMI_output = "video.HDMI.output";
            const string composite_output = "video.composite.output";
            const string component_output = "video.component.output";

            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (reverse)
                {
                    ApplyReverse(original, derived);
                    return;
                }
                ApplyForward(original, derived);
            }

            public virtual IRule ReverseRule() { return new Polaris.VideoOutputRule() { reverse = true }; }

            /// <summary>
            /// Forward: all three outputs start as off and the code switches one on. An unknown
            /// code leaves all three off, while code 213, for example, gives HDMI 1920x1080/50p.
            /// </summary>
            private void ApplyForward(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(VIDEO_OUT))
                    return;

                string str = ConvertExtensions.TryString(original[VIDEO_OUT], "");
                derived[HDMI_output] = "off";
                derived[composite_output] = "off";
                derived[component_output] = "off";
                switch (str)
                {
                    case "0":
                        derived[composite_output] = "NTSC-J";
                        break;
                    case "1":
                        derived[component_output] = "1920x1080/59.94i";
                        break;
                    case "2":
                        derived[component_output] = "1280x720/59.94p";
                        break;
                    case "3":
                        derived[composite_output] = "NTSC-M";
                        break;
                    case "5":
                        derived[component_output] = "1920x1080/59.94p";
                        break;
                    case "16":
                        derived[composite_output] = "PAL";
                        break;
                    case "17":
                        derived[component_output] = "1920x1080/50i";
                        break;
                    case "18":
                        derived[component_output] = "1280x720/50p";
                        break;
                    case "21":
                        derived[component_output] = "1920x1080/50p";
                        break;
                    case "192":
                        derived[HDMI_output] = "720x408/59.94i";
                        break;
                    case "193":
                        derived[HDMI_output] = "1920x1080/59.94i";
                        break;
                    case "194":
                        derived[HDMI_output] = "1280x720/59.94p";
                        break;
                    case "196":
                        derived[HDMI_output] = "720x480/59.94p";
                        break;
                    case "197":
                        derived[HDMI_output] = "1920x1080/59.94p";
                        break;
                    case "199":
                        derived[HDMI_output] = "1920x1080/29.97p";
                        break;
                    case "208":
                        derived[HDMI_output] = "720x576/50i";
                        break;
                    case "209":
                        derived[HDMI_output] = "1920x1080/50i";
                        break;
                    case "210":
                        derived[HDMI_output] = "1280x720/50p";
                        break;
                    case "212":
                        derived[HDMI_output] = "720x576/50p";
                        break;
                    case "213":
                        derived[HDMI_output] = "1920x1080/50p";
                        break;
                    case "215":
                        derived[HDMI_output] = "1920x1080/25p";
                        break;
                    case "231":
                        derived[HDMI_output] = "1920x1080/23.98p";
                        break;
                    case "242":
                        derived[HDMI_output] = "800x600/60p";
                        break;
                    case "244":
                        derived[HDMI_output] = "640x480/60p";
                        break;
                    case "245":
                        derived[HDMI_output] = "1024x768/60p";
                        break;
                }
            }

            /// <summary>
            /// Reverse: each output is read, and a missing one reads as ' - ', which is handled
            /// like off. Every active output yields its code through Set, which throws if a second
            /// output is active, and an unknown value throws. If all outputs are off or absent,
            /// VIDEO_OUT is not written.
            /// </summary>
            private void ApplyReverse(Hashtable original, Hashtable derived)
            {
                string str = null;

                string val = ConvertExtensions.TryString(original[HDMI_output], " - ");
                switch (val)
                {
                    case "720x408/59.94i":
                        Set(ref str, "192");
                        break;
                    case "1920x1080/59.94i":
                        Set(ref str, "193");
                        break;
                    case "1280x720/59.94p":
                        Set(ref str, "194");
                        break;
                    case "720x480/59.94p":
                        Set(ref str, "196");
                        break;
                    case "1920x1080/59.94p":
                        Set(ref str, "197");
                        break;
                    case "1920x1080/29.97p":
                        Set(ref str, "199");
                        break;
                    case "720x576/50i":
                        Set(ref str, "208");
                        break;
                    case "1920x1080/50i":
                        Set(ref str, "209");
                        break;
                    case "1280x720/50p":
                        Set(ref str, "210");
                        break;
                    case "720x576/50p":
                        Set(ref str, "212");
                        break;
                    case "1920x1080/50p":
                        Set(ref str, "213");
                        break;
                    case "1920x1080/25p":
                        Set(ref str, "215");
                        break;
                    case "1920x1080/23.98p":
                        Set(ref str, "231");
                        break;
                    // Both spellings of the 23.976 Hz rate give 231; the forward direction writes
                    // the shorter one.
                    case "1920x1080/23.976p":
                        Set(ref str, "231");
                        break;
                    case "800x600/60p":
                        Set(ref str, "242");
                        break;
                    case "640x480/60p":
                        Set(ref str, "244");
                        break;
                    case "1024x768/60p":
                        Set(ref str, "245");
                        break;
                    case " - ":
                    case "off":
                        break;
                    default:
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                            "The specified value \"" + val + "\" for the \"video.HDMI.output\" is invalid.");
                }

                val = ConvertExtensions.TryString(original[composite_output], " - ");
                switch (val)
                {
                    case "NTSC-J":
                        Set(ref str, "0");
                        break;
                    case "NTSC-M":
                        Set(ref str, "3");
                        break;
                    case "PAL":
                        Set(ref str, "16");
                        break;
                    case " - ":
                    case "off":
                        break;
                    default:
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                            "The specified value \"" + val + "\" for the \"video.composite.output\" is invalid.");
                }

                val = ConvertExtensions.TryString(original[component_output], " - ");
                switch (val)
                {
                    case "1920x1080/59.94i":
                        Set(ref str, "1");
                        break;
                    case "1280x720/59.94p":
                        Set(ref str, "2");
                        break;
                    case "1920x1080/59.94p":
                        Set(ref str, "5");
                        break;
                    case "1920x1080/50i":
                        Set(ref str, "17");
                        break;
                    case "1280x720/50p":
                        Set(ref str, "18");
                        break;
                    case "1920x1080/50p":
                        Set(ref str, "21");
                        break;
                    case " - ":
                    case "off":
                        break;
                    default:
                        throw new AccessorException(AccessorException.Reason.InvalidValue,
                            "The specified value \"" + val + "\" for the \"video.component.output\" is invalid.");
                }

                // All outputs are off or absent, so VIDEO_OUT stays out of derived.
                if (str == null)
                    return;

                derived[VIDEO_OUT] = str;
            }

            /// <summary>
            /// Records the chosen code, or throws when a code was already chosen. HDMI and
            /// component both active therefore fails with 'Cannot configure multiple video
            /// outputs'.
            /// </summary>
            private static void Set(ref string var, string val)
            {
                if (var != null)
                    throw new AccessorException(AccessorException.Reason.InvalidValue,
                        "Cannot configure multiple video outputs to the device.");
                var = val;
            }
        }

        /// <summary>
        /// Turns device text into Hashtables: status lines into upper-case keys with sub-fields
        /// split out, config JavaScript objects through JSON.parse, file lists into pairs, and log
        /// lines into their parts. It has no fields, so one instance can serve every accessor.
        /// </summary>
        internal class Parser
        {
            /// <summary>
            /// Reads 'KEY: value' lines into a table, then runs the field splitters in a fixed
            /// order and renames a few keys. The splitters add derived keys such as PSCI-ADDRESS or
            /// FEC-STATUS next to the original ones.
            /// </summary>
            public virtual Hashtable ParseStatus(string status)
            {
                Hashtable list = new Hashtable();

                char[] separators = new char[] { '\r', '\n' };
                string[] lines = status.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                // Key of the last line that had a colon; lines without a colon are appended to its
                // value.
                string key = "";
                foreach (string line in lines)
                {
                    string val;
                    int pos = line.IndexOf(':');
                    // A line with no colon continues the previous value and is joined without a
                    // separator. Such lines before the first key are dropped.
                    if (pos < 0)
                    {
                        // value
                        if (key.Length > 0)
                            list[key] += line;
                        continue;
                    }
                    else
                    {
                        // key + value
                        key = line.Substring(0, pos).ToUpper();
                        val = line.Substring(pos+1).Trim();
                    }

                    // Only the first colon splits the line, and the key is upper-cased; a repeated
                    // key overwrites the earlier value.
                    list[key] = val;
                }

                // Each splitter reads the complete joined value, so they run only after all lines
                // are in.
                ParseExtsync(ref list);
                ParsePupnpDevice(ref list);
                ParseBrowser(ref list);
                ParsePscheduler(ref list);
                ParsePsci(ref list);
                ParseMgtransfer(ref list);   // for compatibility
                ParseFEC(ref list);

                // Older names for the video player are renamed to VIDEOPLAYER before ParsePlayer
                // runs; if both exist, MEPLAYER wins.
                if (list.Contains("PPLAYER")) { list["VIDEOPLAYER"] = list["PPLAYER"]; list.Remove("PPLAYER"); }
                if (list.Contains("MEPLAYER")) { list["VIDEOPLAYER"] = list["MEPLAYER"]; list.Remove("MEPLAYER"); }
                string[] keyStatusUrl = new string[] { "STATUS", "URL" };
                string[] keyStatusUrlTitle = new string[] { "STATUS", "URL", "TITLE" };
                ParsePlayer("SMILPLAYER", keyStatusUrl, ref list);
                ParsePlayer("VIDEOPLAYER", keyStatusUrlTitle, ref list);
                ParsePlayer("STILLPLAYER", keyStatusUrl, ref list);
                ParsePlayer("FLASHPLAYER", keyStatusUrl, ref list);
                ParsePlayer("HTMLPLAYER", keyStatusUrl, ref list);
                ParsePlayer("TICKER", keyStatusUrl, ref list);

                // 'NAME(LOT)' is split at the parentheses into DEVICE NAME and EEPROM-LOTNO LOT. A
                // '(' at position 0, or none at all, leaves DEVICE as it is.
                if (list.Contains("DEVICE"))
                {
                    string deviceAndLot = (string)list["DEVICE"];
                    if (deviceAndLot.IndexOf('(') > 0)
                    {
                        char[] sep = new char[] { '(', ')' };
                        string[] items = deviceAndLot.Split(sep);
                        list["DEVICE"] = items[0];
                        list["EEPROM-LOTNO"] = items[1];
                    }
                }

                // Tested on the raw text rather than on the table, so any occurrence of OPTIME in
                // the page moves the OPTIME entry to HDD-OPTIME.
                if (status.Contains("OPTIME"))
                {
                    list["HDD-OPTIME"] = list["OPTIME"];
                    list.Remove("OPTIME");
                }

                return list;
            }

            /// <summary>
            /// Extracts the JavaScript object assigned to member and parses it with JSON.parse. The
            /// search string is member + '={', and parsing starts at its '{', so for
            /// 'c.work={"a":1}' with member '.work' the text from '{' onwards is parsed. A missing
            /// member, a parse exception or a result that is not an object all give an empty
            /// Hashtable, never null.
            /// </summary>
            public virtual Hashtable ParseConfig(string config, string member)
            {
                try
                {
                    member += "={";
                    int pos = config.IndexOf(member);
                    if (pos >= 0)
                    {
                        Hashtable list = JSON.parse(config.Substring(pos + member.Length - 1)) as Hashtable;
                        if (list != null)
                            return list;
                    }
                }
                catch (Exception)
                {
                }

                return new Hashtable();
            }

            /// <summary>
            /// Splits 'name,size' lines into two-element arrays [name, size], with both parts kept
            /// as text. A line without a comma after its first character gives [null, null].
            /// </summary>
            public virtual object[] ParseFilelist(string filelist)
            {
                char[] separators = new char[] { '\r', '\n' };
                string[] items = filelist.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                object[] list = new object[items.Length];
                for (int i = 0; i < items.Length; i++)
                {
                    object[] tuple = new object[2];  // name, size
                    int pos = items[i].IndexOf(',');
                    if (pos > 0)
                    {
                        tuple[0] = items[i].Substring(0, pos);
                        tuple[1] = items[i].Substring(pos + 1);
                    }
                    list[i] = tuple;
                }
                return list;
            }

            /// <summary>
            /// Splits a syslog-style line at fixed positions. The first 15 characters are the
            /// timestamp, the source runs from index 16 to the next colon, and the message starts
            /// two characters after that colon. 'Jan  5 12:34:56 host prog[12]: msg' gives source
            /// 'host prog[12]' and message 'msg'.
            /// </summary>
            public virtual void ParseLogLine(string line, out string datetime, out string other, out string content)
            {
                // datetime
                DateTimeFormatInfo culture = DateTimeFormatInfo.InvariantInfo;
                DateTimeStyles style = DateTimeStyles.None;
                // The formats accept a single-digit day padded with one or two spaces, and
                // two-digit days.
                string[] formats = new string[] { "MMM d HH:mm:ss", "MMM  d HH:mm:ss", "MMM dd HH:mm:ss" };
                // ParseExact throws FormatException when the start of the line is not such a
                // timestamp. The text carries no year.
                datetime = DateTime.ParseExact((line.Length > 15) ? line.Substring(0, 15) : line, formats, culture, style).
                            ToExtendedLocalString();

                // other
                int colon2 = line.IndexOf(':', 16);
                // Empty when the line has no colon at or after index 16.
                other = (16 < line.Length && 16 <= colon2) ? (line.Substring(16, colon2 - 16)) : "";

                // content
                content = (0 <= colon2 && colon2 + 2 <= line.Length) ? line.Substring(colon2 + 2) : "";
            }

            #region Parser Protected Functions

            /// <summary>
            /// Turns the PUPNP-DEVICE value into an array holding the first three comma fields of
            /// each space-separated entry. A fourth field such as IP_v4 is dropped, and an entry
            /// with fewer than three fields makes the indexing throw.
            /// </summary>
            protected virtual void ParsePupnpDevice(ref Hashtable list)
            {
                // PUPNP-DEVICE: 2,RTSPCln,239.192.0.1 2,RTSPCln,239.192.0.2
                //                   for MG-25A/30A/35A, MG-805/905
                // PUPNP-DEVICE: 2,RTSPCln,239.192.0.1,IP_v4 2,RTSPCln,239.192.0.2,IP_v4
                //                   for MG-85A
                if (list.Contains("PUPNP-DEVICE"))
                {
                    string[] entries = ((string)list["PUPNP-DEVICE"]).Trim().Split(' ');
                    object[] addrs = new object[entries.Length];
                    for (int i = 0; i < entries.Length; i++)
                    {
                        object[] addr = new object[3];
                        addr[0] = entries[i].Split(',')[0];
                        addr[1] = entries[i].Split(',')[1];
                        addr[2] = entries[i].Split(',')[2];
                        addrs[i] = addr;
                    }

                    list["PUPNP-DEVICE"] = addrs;
                }
            }

            /// <summary>
            /// Splits 'address uplink downlink' into the three PSCI-* keys, with missing tokens set
            /// to null. RemoteSerialRule3 reads these keys.
            /// </summary>
            protected virtual void ParsePsci(ref Hashtable list)
            {
                if (list.Contains("PSCI"))
                {
                    string[] keys = new string[] { "PSCI-ADDRESS", "PSCI-UPLINK", "PSCI-DOWNLINK" };
                    string[] items = ((string)list["PSCI"]).Split(' ');
                    for (int i = 0; i < keys.Length; i++)
                        list[keys[i]] = (i < items.Length) ? items[i] : null;
                }
            }

            /// <summary>
            /// Fills BROWSER-MODE, STATUS, CHANNEL, TITLE and URL from the BROWSER line, falling
            /// back to VODCTL. All five are cleared first, so absent parts read as null.
            /// </summary>
            protected virtual void ParseBrowser(ref Hashtable list)
            {
                if (!list.Contains("BROWSER") && list.Contains("VODCTL"))
                {
                    // for MG-80A
                    list["BROWSER"] = list["VODCTL"];
                    list.Remove("VODCTL");
                }
                if (list.Contains("BROWSER"))
                {
                    string[] keys = new string[] { "BROWSER-MODE", "BROWSER-STATUS", "BROWSER-CHANNEL", "BROWSER-TITLE", "BROWSER-URL" };
                    foreach (string key in keys)
                        list[key] = null;
                    // Channel form: the text before the first colon is the mode and the next space
                    // ends the channel. An optional quoted title and an optional url= part follow.
                    if (((string)list["BROWSER"]).StartsWith("channel:"))
                    {
                        // normative
                        //    channel: 9 title="Linked-ME" url=http://192.168.1.115
                        //    channel: 7 url=http://192.168.1.115:8000/??:80
                        //    channel: 6 title="Linked-ME" url=

                        string parsing = (string)list["BROWSER"];

                        int pos = parsing.IndexOf(':');
                        list["BROWSER-MODE"] = parsing.Substring(0, pos);
                        parsing = parsing.Substring(pos + 1);

                        pos = parsing.IndexOf(' ');
                        list["BROWSER-CHANNEL"] = parsing.Substring(0, pos);
                        parsing = parsing.Substring(pos + 1);

                        if (parsing.StartsWith("title="))
                        {
                            pos = parsing.IndexOf('=');
                            parsing = parsing.Substring(pos + 1);

                            // The first character after 'title=' is taken as the quote, and the
                            // title ends at its next occurrence. pos + 2 then skips the closing
                            // quote and the space after it.
                            string quote1st = parsing.Substring(0, 1);
                            pos = parsing.IndexOf(quote1st, 1);
                            list["BROWSER-TITLE"] = parsing.Substring(0, pos).Trim(quote1st.ToCharArray());
                            parsing = parsing.Substring(pos + 2);
                        }

                        if (parsing.StartsWith("url="))
                        {
                            pos = parsing.IndexOf('=');
                            // Everything after 'url=' is the URL, spaces included.
                            list["BROWSER-URL"] = parsing.Substring(pos + 1);
                        }
                    }
                    else
                    {
                        // for browser: <url>
                        // browser: idle url=http://192.168.1.115:8000/??:80
                        // browser: normal url=http://192.168.1.115:8000/??:80

                        string[] items = ((string)list["BROWSER"]).Split(' ');

                        // Other form: token 0 is the mode, token 1 the status, and token 2 the URL
                        // only if it starts with 'url='. Further tokens are ignored.
                        for (int i = 0; i < items.Length; i++)
                        {
                            switch (i)
                            {
                                case 0: list["BROWSER-MODE"] = items[i]; break;
                                case 1: list["BROWSER-STATUS"] = items[i]; break;
                                case 2:
                                    if (items[i].StartsWith("url="))
                                    {
                                        int pos = items[i].IndexOf('=');
                                        list["BROWSER-URL"] = items[i].Substring(pos + 1);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            protected virtual void ParsePscheduler(ref Hashtable list)
            {
                if (list.Contains("PSCHEDULER"))
                {
                    // PSCHEDULER-ACTION: 
                    // PSCHEDULER-LINE: 
                    string[] keys = new string[] { "PSCHEDULER-STATUS", "PSCHEDULER-LINE", "PSCHEDULER-CHANNEL", "PSCHEDULER-CONTENTS" };
                    foreach (string key in keys)
                        list[key] = null;
                    string[] items = ((string)list["PSCHEDULER"]).Split(' ');
                    for (int i = 0; i < items.Length; i++)
                    {
                        if (i == 0)
                            list["PSCHEDULER-STATUS"] = items[i];
                        else if (items[i].IndexOf(':') > 0)
                        {
                            int pos = items[i].IndexOf(':');
                            string subkey = items[i].Substring(0, pos).ToUpper();
                            list["PSCHEDULER-" + subkey] = items[i].Substring(pos + 1);
                        }
                    }
                }
            }

            /// <summary>
            /// Splits the MGTRANSFER line into the nine MGTRANSFER-* fields that GetTransferState
            /// and the status rules read later.
            /// </summary>
            protected virtual void ParseMgtransfer(ref Hashtable list)
            {
                // for compatibility
                if (list.Contains("MGTRANSFER"))
                {
                    string[] keys = new string[] { "MGTRANSFER-STATUS", "MGTRANSFER-SUCCESS", "MGTRANSFER-FAIL",
                        "MGTRANSFER-TOTAL", "MGTRANSFER-TOTAL-PROGRESS", "MGTRANSFER-TOTAL-LENGTH", "MGTRANSFER-URI",
                        "MGTRANSFER-CURRENTFILE-PROGRESS", "MGTRANSFER-CURRENTFILE-LENGTH" };

                    string status = (string)list["MGTRANSFER"];
                    // The first four characters choose the form; a value shorter than four
                    // characters makes Substring throw.
                    if (status.Substring(0, 4) == "idle")
                    {
                        // MGTRANSFER:  idle text/xml 23:34:39.0=SAVE 2013/02/04-23:34:30
                        string[] items = ((string)list["MGTRANSFER"]).Split(' ');
                        // The idle form is purely positional: tokens fill the nine keys in order,
                        // and missing ones become null.
                        for (int i = 0; i < keys.Length; i++)
                            list[keys[i]] = (i < items.Length) ? items[i] : null;
                    }
                    else
                    {
                        // MGTRANSFER:  process METADATA
                        // MGTRANSFER:  process METADATA SCPRES:4KBIPS:4096KBRATE 1097468 2147483647
                        // MGTRANSFER:  process METADATA SCPRES:4KBIPS:4096KBRATE 0 2147483647 file:///home/user/get.rb?id=xxx
                        // MGTRANSFER:  process METADATA SCPRES:4KBIPS:4096KBRATE 1024 2147483647
                        // MGTRANSFER:  process METADATA SCPRES:4KBIPS:4096KBRATE 1049600 2147483647
                        // MGTRANSFER:  process METADATA SCPRES:4KBIPS:4096KBRATE 1013760 2147483647 rtsp://.../sample 01.mpg
                        // MGTRANSFER:  success (int)5 (int)5 (int)0 SCPRES:4KBIPS:4096KBRATE 1097468 2147483647 http://.../video/sample.mp4

                        // last item is MGTRANSFER-CURRENTFILE-LENGTH 2147483647(unknown or not transferring file?)
                        int pos = status.LastIndexOf(' ');
                        // The last two tokens are taken off the end first, so a URL containing
                        // spaces stays whole. For "process 5 4 1 200 900 dir/my file.mpg 300
                        // 1000", CURRENTFILE-LENGTH is "1000" and CURRENTFILE-PROGRESS is "300".
                        // The first six tokens fill STATUS through TOTAL-LENGTH in key order, and
                        // URI becomes "dir/my file.mpg". A value with only one space leaves
                        // CURRENTFILE-PROGRESS null, and one with no space makes LastIndexOf
                        // return -1 and Remove throw.
                        list["MGTRANSFER-CURRENTFILE-LENGTH"] = status.Substring(pos + 1);
                        status = status.Remove(pos);

                        // last item should be MGTRANSFER-CURRENTFILE-PROGRESS(not MGTRANSFER-TOTAL-LENGTH) for Polaris ver.2.4,2.5
                        pos = status.LastIndexOf(' ');
                        list["MGTRANSFER-CURRENTFILE-PROGRESS"] = (pos >= 0) ? status.Substring(pos + 1) : null;
                        if (pos >= 0)
                            status = status.Remove(pos);

                        // last item should be "file:///.../get.rb?id=***" (not URL)
                        string[] items = status.Split(' ');
                        for (int i = 0; i < 6; i++)
                            list[keys[i]] = (i < items.Length) ? items[i] : null;
                        string url = "";
                        for (int i = 6; i < items.Length; i++)
                        {
                            if (i > 6)
                                url += " ";
                            url += items[i];
                        }
                        list["MGTRANSFER-URI"] = url;
                    }
                }
            }

            /// <summary>
            /// Same scheme as ParsePscheduler for EXTSYNC: the first token is EXTSYNC-STATUS, and
            /// later 'name:value' tokens become EXTSYNC-NAME.
            /// </summary>
            protected virtual void ParseExtsync(ref Hashtable list)
            {
                if (list.Contains("EXTSYNC"))
                {
                    string[] keys = new string[] { "EXTSYNC-STATUS", "EXTSYNC-REF" };
                    foreach (string key in keys)
                        list[key] = null;
                    string[] items = ((string)list["EXTSYNC"]).Split(' ');
                    for (int i = 0; i < items.Length; i++)
                    {
                        if (i == 0)
                            list["EXTSYNC-STATUS"] = items[i];
                        else if (items[i].IndexOf(':') > 0)
                        {
                            int pos = items[i].IndexOf(':');
                            string subkey = items[i].Substring(0, pos).ToUpper();
                            list["EXTSYNC-" + subkey] = items[i].Substring(pos + 1);
                        }
                    }
                }
            }

            /// <summary>
            /// Splits FEC into FEC-STATUS and the Number= and Interval= values, so 'Enable Number=5
            /// Interval=10' gives Enable, 5 and 10. The prefixes match ignoring case.
            /// </summary>
            protected virtual void ParseFEC(ref Hashtable list)
            {
                if (list.Contains("FEC"))
                {
                    string[] keys = new string[] { "FEC-STATUS", "FEC-NUMBER", "FEC-INTERVAL" };
                    foreach (string key in keys)
                        list[key] = null;
                    string[] items = ((string)list["FEC"]).Split(' ');
                    for (int i = 0; i < items.Length; i++)
                    {
                        if (i == 0)
                            list["FEC-STATUS"] = items[i];
                        else if (items[i].StartsWith("Number=", StringComparison.CurrentCultureIgnoreCase))
                            list["FEC-NUMBER"] = items[i].Substring("Number=".Length);
                        else if (items[i].StartsWith("Interval=", StringComparison.CurrentCultureIgnoreCase))
                            list["FEC-INTERVAL"] = items[i].Substring("Interval=".Length);
                    }
                }
            }

            /// <summary>
            /// Splits a player value by single spaces into key-STATUS, key-URL and so on, with
            /// missing tokens set to null. A URL containing a space is cut at it, and a title keeps
            /// only its first word.
            /// </summary>
            protected virtual void ParsePlayer(string key, string[] subkey, ref Hashtable list)
            {
                if (list.Contains(key))
                {
                    string[] values = ((string)list[key]).Split(' ');
                    for (int i = 0; i < subkey.Length; i++)
                        list[key + "-" + subkey[i]] = (i < values.Length) ? values[i] : null;
                }
            }

            #endregion Parser Protected Functions
        }

        /// <summary>
        /// Shared instance; Parser holds no state, so one object can serve every caller.
        /// </summary>
        public static readonly Polaris.Parser polarisParser = new Polaris.Parser();
        #endregion Accessor Protected Implementations
    }
}
