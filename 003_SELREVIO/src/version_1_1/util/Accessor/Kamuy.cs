/*
 * Talks to a device's web API over HTTP, translating the client's configuration paths and values
 * into the layout this device expects. Reads pass the path through ConvertKey, fetch it with
 * WebApiGet and wrap the bytes in KamuyDataCollection, whose GetValue and SetValue apply the same
 * key translation plus conversions for the OSD background colour and the menu mode. Writes are
 * read-modify-write: SetConfig and TryConfig fetch the expanded subtree, overlay the caller's
 * entries and post the whole document back, differing only in verify_only. Control, log,
 * download-list, HDMI-CEC and remote-key operations each build one request with CreateRequest,
 * post XML or UTF-8 text, and turn a failed request into an Exception carrying the response body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Net.NetworkInformation;
using System.Xml;
using Ionic.Zip;
using log4net;

using SELREVIO.ipc;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.util.Accessor
{
    class Kamuy : Starship
    {
        public Kamuy(string target, string user, string password, IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        /// <summary>
        ///  Kamuy XPath を Raptor XPath に変換
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected static string ConvertKey(string key)
        {
            // A trailing slash marks a subtree request; it is removed before translation and put
            // back after, so the prefix rules still match. Example: "/settings/serial/control/"
            // trims to "/settings/serial/control", maps to "/settings/serial_control", and returns
            // "/settings/serial_control/". TrimEnd removes every trailing slash, so "a//" comes
            // back with only one.
            if (key.EndsWith("/"))
            {
                return ConvertKeySub(key.TrimEnd('/')) + "/";
            }
            else
            {
                return ConvertKeySub(key);
            }
        }
        /// <summary>
        /// Exact keys are renamed one to one, while three prefixes (network_configuration_screen,
        /// DCMCMS and serial/control) are rewritten with the rest of the key kept, e.g.
        /// "/settings/system/network_configuration_screen/x" becomes
        /// "/settings/system/configuration_screen/x". A key matching no rule is returned unchanged,
        /// which is what lets GetValue and SetValue pass every key through here.
        /// </summary>
        protected static string ConvertKeySub(string key)
        {
            if (key.StartsWith("/settings/system/network_configuration_screen"))
            {
                return "/settings/system/configuration_screen" + key.Substring("/settings/system/network_configuration_screen".Length);
            }
            else if (key == "/settings/system/UPS/remaining_battery_lifetime")
            {
                return "/settings/system/UPS/battery_running_time";
            }
            else if (key == "/settings/system/UPS/remaining_battery_lifetime/@unit")
            {
                return "/settings/system/UPS/battery_running_time/@unit";
            }
            else if (key == "/settings/playback/jump_time")
            {
                return "/settings/playback/jump/time";
            }
            else if (key == "/settings/playback/jump_time/@unit")
            {
                return "/settings/playback/jump/time/@unit";
            }
            else if (key == "/settings/playback/schedule/filler")
            {
                // The filler keys move up one level: the old filler node maps to schedule and its
                // playbacked_on_error child takes the filler name, so these tests must stay exact
                // matches; a prefix test would send the child to the wrong node.
                return "/settings/playback/schedule";
            }
            else if (key == "/settings/playback/schedule/filler/playbacked_on_error")
            {
                return "/settings/playback/schedule/filler";
            }
            else if (key == "/settings/playback/schedule/filler/playbacked_on_error/@enabled")
            {
                return "/settings/playback/schedule/filler/@enabled";
            }
            else if (key == "/settings/playback/schedule/filler/playbacked_on_free_time")
            {
                return "/settings/playback/schedule/free_time_as_error";
            }
            else if (key == "/settings/playback/schedule/filler/playbacked_on_free_time/@enabled")
            {
                return "/settings/playback/schedule/free_time_as_error/@enabled";
            }
            else if (key == "/settings/menu/local_drive/contents_path")
            {
                return "/settings/menu/local_drive/home_path";
            }
            else if (key.StartsWith("/settings/network/DCMCMS"))
            {
                return "/settings/network/DCMCMC" + key.Substring("/settings/network/DCMCMS".Length);
            }
            else if (key.StartsWith("/settings/serial/control"))
            {
                // storage_drive is checked before the general rewrite because its leaf name also
                // changes, to contents_drive; every other child keeps its own name under
                // serial_control.
                if (key == "/settings/serial/control/storage_drive")
                {
                    return "/settings/serial_control/contents_drive";
                }
                else
                {
                    return "/settings/serial_control" + key.Substring("/settings/serial/control".Length);
                }
            }
            else
            {
                return key;
            }
        }
        public override Hashtable GetStatus(int timeout, string path, int expand)
        {
            path = ConvertKey(path);
            // Only the sign of expand matters here: any positive depth becomes "?expanded=true",
            // and zero or a negative value asks for the node alone. A null path throws
            // NullReferenceException inside ConvertKey before any request.
            if (expand > 0)
            {
                path += "?expanded=true";
            }
            return new KamuyDataCollection(WebApiGet(timeout, path), path);
        }
        public override Hashtable GetConfig(int timeout, string path, int expand)
        {
            // Serial settings are read from the whole "/settings/" tree, which holds both the
            // unchanged "/settings/serial/" node and the device's serial_control node, so the
            // collection can resolve either kind of key through ConvertKey.
            if (path == "/settings/serial/" || path.StartsWith("/settings/serial/control/"))
            {
                // extra counts the slashes after "/settings/", i.e. how many levels below the root
                // the requested node sat. Example: "/settings/serial/control/x" leaves
                // "serial/control/x", so extra is 2; "/settings/serial/" leaves "serial/", so
                // extra is 1.
                int extra = new List<char>(Array.FindAll(path.Substring("/settings/".Length).ToCharArray(), delegate(char c) {
                    return c == '/';
                })).Count;
                // The sum can only wrap negative when expand was already positive, so that case is
                // clamped to int.MaxValue. Because extra is at least 1 on this branch, expand ends
                // positive whenever it started at zero or above, so a widened read is requested
                // expanded.
                if (expand > 0 && expand + extra < 0)
                {   // 値のオーバーフローしないように…
                    expand = int.MaxValue;
                }
                else
                {
                    expand += extra;
                }
                // The original path is replaced only after extra has been counted from it.
                path = "/settings/";
            }
            path = ConvertKey(path);
            if (expand > 0)
            {
                path += "?expanded=true";
            }
            return new KamuyDataCollection(WebApiGet(timeout, path), path);
        }
        public override Hashtable GetControl(int timeout, string path, int expand)
        {
            path = ConvertKey(path);
            if (expand > 0)
            {
                path += "?expanded=true";
            }
            return new KamuyDataCollection(WebApiGet(timeout, path), path);
        }
        public override void SetConfig(int timeout, Hashtable config, string path)
        {
            if (path == "/settings/serial/" || path.StartsWith("/settings/serial/control/"))
            {
                path = "/settings/";
            }
            path = ConvertKey(path);

            // One keeper spans both the read and the write, and each step is given keeper.remain
            // rather than the raw timeout.
            TimeKeeper keeper = new TimeKeeper(timeout);

            // The current expanded subtree is fetched and the caller's entries overwrite matching
            // keys, so every setting not named in config is posted back with its current value.
            KamuyDataCollection orignal = new KamuyDataCollection(WebApiGet(keeper.remain, path + "?expanded=true"), path);
            foreach (DictionaryEntry _ in config)
            {
                orignal[_.Key] = _.Value;
            }

            // verify_only=false asks the device to apply the document; the "/settings/" root also
            // carries expanded=true on the post.
            HttpRequest request = CreateRequest(keeper.remain, path + ((path == "/settings/") ? "?expanded=true&verify_only=false" : "?verify_only=false"));
            // The merged XML is posted as the body with an application/xml UTF-8 content type.
            request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            request.post.Add(orignal.xml);
            request.timeout = keeper.remain;
            request.Run();
            // A failed request is rethrown as a plain Exception whose message appends the response
            // body after " : " when there is one, with the original exception kept as
            // InnerException; every write method in this class follows the same pattern.
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        /// <summary>
        /// Mirrors SetConfig step for step, including the serial widening and the full-document
        /// post, but sends verify_only=true; a rejection still surfaces as an exception.
        /// </summary>
        public override void TryConfig(int timeout, Hashtable config, string path)
        {
            if (path == "/settings/serial/" || path.StartsWith("/settings/serial/control/"))
            {
                path = "/settings/";
            }
            path = ConvertKey(path);

            TimeKeeper keeper = new TimeKeeper(timeout);

            KamuyDataCollection orignal = new KamuyDataCollection(WebApiGet(keeper.remain, path + "?expanded=true"), path);
            foreach (DictionaryEntry _ in config)
            {
                orignal[_.Key] = _.Value;
            }

            // Same query shape as SetConfig, but with verify_only=true.
            HttpRequest request = CreateRequest(keeper.remain, path + ((path == "/settings/") ? "?expanded=true&verify_only=true" : "?verify_only=true"));
            request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            request.post.Add(orignal.xml);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        public override string[] GetLog(int timeout, string type, int lines, DateTime? from, DateTime? to)
        {
            // Formats to whole seconds as yyyy-MM-ddTHH:mm:ss; fractional seconds are dropped.
            Func<DateTime, string> FormatDatetime = delegate(DateTime dt)
            {
                switch (dt.Kind)
                {
                    case DateTimeKind.Local:
                        {   // ローカル時刻は UTC に変換して処理する
                            dt = dt.ToUniversalTime();
                        }
                        // goto case sends the converted Local value into the Utc formatting, so
                        // both kinds end in "+00:00".
                        goto case DateTimeKind.Utc;
                    case DateTimeKind.Utc:
                        {   // 末尾の "Z" は複数文字長記法には使えないので、終端のオフセットは "+00:00" を使って固定する
                            return String.Format("{0:D4}-{1:D2}-{2:D2}T{3:D2}:{4:D2}:{5:D2}+00:00", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        }
                    // Unspecified kind is sent with no offset, leaving its meaning to the device.
                    default:
                        {   // UTC でないものにはオフセットをつけない
                            return String.Format("{0:D4}-{1:D2}-{2:D2}T{3:D2}:{4:D2}:{5:D2}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        }
                }
            };
            // A null type reads the system log. "full" and "system" resolve to the same path, and
            // an unknown type returns an empty array without contacting the device.
            if (type == null)
            {
                type = "system";
            }
            string path = "";
            switch (type)
            {
                case "full":
                    path = "/status/system_log";	// 指定出来ないので対処療法
                    break;
                case "debug":
                    path = "/status/debug_log";	// 指定出来ないので対処療法
                    break;
                case "system":
                    path = "/status/system_log";
                    break;
                case "transfer":
                    path = "/status/transfer_log";
                    break;
                case "error":
                    path = "/status/error_log";
                    break;
                default:
                    return new string[] { };
            }
            // Both bounds are optional: with both the query is "start_time=…&end_time=…", with one
            // only that parameter, and with neither the bare log path is used.
            string param = "";
            if (from != null)
            {
                param += "start_time=";
                param += FormatDatetime(from.Value);
            }
            if (to != null)
            {
                if (param.Length > 0)
                {
                    param += "&";
                }
                param += "end_time=";
                param += FormatDatetime(to.Value);
            }
            // The timeout is passed on unchanged together with the assembled path.
            return GetLogSub(timeout, (param.Length > 0) ? (path + "?" + param) : path);
        }
        public override void PutLog(int timeout, string type, string log)
        {
            // Unlike GetLog there is no "debug" case, so "debug" and any unknown type throw
            // NotImplementedException before a request is made.
            if (type == null)
            {
                type = "system";
            }
            string path = "";
            switch (type)
            {
                case "full":
                    path = "/status/system_log";	// 指定出来ないので対処療法
                    break;
                case "system":
                    path = "/status/system_log";
                    break;
                case "transfer":
                    path = "/status/transfer_log";
                    break;
                case "error":
                    path = "/status/error_log";
                    break;
                default:
                    throw new NotImplementedException();
            }
            TimeKeeper keeper = new TimeKeeper(timeout);
            HttpRequest request = CreateRequest(keeper.remain, path);
            // The log text is posted as UTF-8, and Terminate is called on the post data before
            // Run, as in the other plain-text posts in this class.
            request.post = new HttpRequest.PostData("POST", "text/plain; charset=utf-8");
            request.post.Add(Encoding.UTF8.GetBytes(log));
            request.post.Terminate();
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        public override void Halt(int timeout)
        {
            // Builds a minimal <control/> document, assigns its state attribute and posts it to
            // /control; Halt2 and Boot repeat this with "halting2" and "running".
            TimeKeeper keeper = new TimeKeeper(timeout);

            XmlDataCollection owarini3 = new XmlDataCollection("/control/");
            owarini3.xml = Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><control/>");
            owarini3["/control/@state"] = "halting";

            HttpRequest request = CreateRequest(keeper.remain, "/control");
            request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            request.post.Add(owarini3.xml);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        public override void Halt2(int timeout)
        {
            TimeKeeper keeper = new TimeKeeper(timeout);

            // Same request as Halt, with the state value "halting2".
            XmlDataCollection owarini3 = new XmlDataCollection("/control/");
            owarini3.xml = Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><control/>");
            owarini3["/control/@state"] = "halting2";

            HttpRequest request = CreateRequest(keeper.remain, "/control");
            request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            request.post.Add(owarini3.xml);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        public override void Boot(int timeout)
        {
            TimeKeeper keeper = new TimeKeeper(timeout);

            // Same request as Halt, with the state value "running".
            XmlDataCollection owarini3 = new XmlDataCollection("/control/");
            owarini3.xml = Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><control/>");
            owarini3["/control/@state"] = "running";

            HttpRequest request = CreateRequest(keeper.remain, "/control");
            request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            request.post.Add(owarini3.xml);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        /// <summary>
        /// commit=true stores the list, TryDownloadTxt posts the same body with commit=false, and
        /// GetDownloadTxt reads the list back from the same path. All three use
        /// contentsDownloadPath, so overriding that property moves them together.
        /// </summary>
        public override void PutDownloadTxt(int timeout, string download_txt)
        {
            TimeKeeper keeper = new TimeKeeper(timeout);
            HttpRequest request = CreateRequest(keeper.remain, contentsDownloadPath + "?commit=true");
            request.post = new HttpRequest.PostData("POST", "text/plain; charset=utf-8");
            request.post.Add(Encoding.UTF8.GetBytes(download_txt));
            request.post.Terminate();
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        public override void TryDownloadTxt(int timeout, string download_txt)
        {
            TimeKeeper keeper = new TimeKeeper(timeout);
            HttpRequest request = CreateRequest(keeper.remain, contentsDownloadPath + "?commit=false");
            request.post = new HttpRequest.PostData("POST", "text/plain; charset=utf-8");
            request.post.Add(Encoding.UTF8.GetBytes(download_txt));
            request.post.Terminate();
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
        }
        public override string GetDownloadTxt(int timeout)
        {
            TimeKeeper keeper = new TimeKeeper(timeout);
            // A plain GET; the response body is returned as text, not parsed.
            HttpRequest request = CreateRequest(keeper.remain, contentsDownloadPath);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
            return request.body;
        }
        public override void PutPlaybackRequest(int timeout, string request)
        {
            // The request string is posted verbatim as UTF-8 text.
            string path = "/control/playback_request";
            TimeKeeper keeper = new TimeKeeper(timeout);
            HttpRequest r = CreateRequest(keeper.remain, path);
            r.post = new HttpRequest.PostData("POST", "text/plain; charset=utf-8");
            r.post.Add(Encoding.UTF8.GetBytes(request));
            r.post.Terminate();
            r.timeout = keeper.remain;
            r.Run();
            if (r.exception != null)
            {
                string m = r.exception.Message;
                if (!String.IsNullOrEmpty(r.body))
                {
                    m += " : " + r.body;
                }
                throw new Exception(m, r.exception);	// throw exception
            }
        }
        /// <summary>
        /// Wraps a fetched document so lookups and assignments use the client's paths: every key
        /// passes through ConvertKey first, and two keys also get value conversions.
        /// </summary>
        private class KamuyDataCollection : XmlDataCollection
        {
            public KamuyDataCollection(byte[] xml, string path)
                : base(xml, path)
            {
            }
            protected override string GetValue(string key)
            {
                key = ConvertKey(key);
                // The device holds this colour as hex digits and callers get a decimal string.
                // Example: "ff8000" parses as 0xFF8000 and is returned as "16744448".
                if (key == "/settings/video/OSD/background_color")
                {
                    // 0x000000 形式で取得する
                    return Convert.ToUInt32(base.GetValue("/settings/video/OSD/background_color"), 16).ToString();
                }
                else
                {
                    return base.GetValue(key);
                }
            }
            protected override bool SetValue(string key, string val)
            {
                key = ConvertKey(key);
                // The reverse of GetValue: the decimal value is split into three bytes and written
                // as six lowercase hex digits, so "16744448" becomes "ff8000". Bits above the
                // lowest 24 are dropped by the byte casts, and TryUInt32 is given 0 as its
                // fallback.
                if (key == "/settings/video/OSD/background_color")
                {
                    // 0x000000 形式で設定するよう既存プログラムで仕様決めがなされていたが、
                    // カモ側では 10進数で取得・設定出来るように処理が変更されている
                    uint u = ConvertExtensions.TryUInt32(val, 0);
                    val = string.Format("{0:x2}{1:x2}{2:x2}", (byte)(u >> 16), (byte)(u >> 8), (byte)u);
                    return base.SetValue("/settings/video/OSD/background_color", val);
                }
                else if (key == "/settings/menu/mode")
                {
                    // カモ側では以下の選択が出来るようになっていたが、
                    // 既存プログラムで仕様決めがなされた "value.String.Config" 値に対して、新規の値が生じないように処理する
                    if (val == "static")
                    {
                        // The aliases collapse to three values: static and local_static give
                        // "local static"; local, dynamic and local_dynamic give "local dynamic";
                        // server and server_static give "server static". Any other value,
                        // including those three spaced forms, is written unchanged.
                        val = "local static";
                    }
                    else if (val == "local_static")
                    {
                        val = "local static";
                    }
                    else if (val == "local")
                    {
                        val = "local dynamic";
                    }
                    else if (val == "dynamic")
                    {
                        val = "local dynamic";
                    }
                    else if (val == "local_dynamic")
                    {
                        val = "local dynamic";
                    }
                    else if (val == "server")
                    {
                        val = "server static";
                    }
                    else if (val == "server_static")
                    {
                        val = "server static";
                    }
                    return base.SetValue("/settings/menu/mode", val);
                }
                else
                {
                    return base.SetValue(key, val);
                }
            }
        }
        
        /// <summary>
        /// Reads the default_drive setting and turns its display name into a drive identifier:
        /// "internal HDD" becomes "internal_HDD", "network drive" becomes "network", the other
        /// known names pass through, and unknown names have spaces replaced by underscores. A
        /// missing value or any exception yields null.
        /// </summary>
        public override string GetDefaultDriveName(int timeout)
        {
            try
            {
                string path = "/settings/system/default_drive";
                // expand 0 fetches just this node; the as-cast gives null when the value is absent
                // or not a string.
                string name = GetConfig(timeout, path, 0)[path] as string;
                switch (name)
                {
                    case "USB1":
                        return "USB1";
                    case "USB2":
                        return "USB2";
                    case "internal HDD":
                        return "internal_HDD";
                    case "SD":
                        return "SD";
                    case "network drive":
                        return "network";
                    case null:
                        return null;
                    default:
                        // Example: an unlisted "USB 3" would come back as "USB_3".
                        return name.Replace(' ', '_');
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public override void PutHdmiCec(int timeout, string name, string value)
        {
            // name is used both as the last path segment and as the root element name of the
            // posted document, and value is assigned at path + "/@state".
            string path = "/control/HDMI_CEC/" + name;
            TimeKeeper keeper = new TimeKeeper(timeout);
            XmlDataCollection request = new XmlDataCollection(path);
            request.xml = Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><" + name + "/>");
            request[(path + "/@state")] = value;
            HttpRequest r = CreateRequest(keeper.remain, path);
            r.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            r.post.Add(request.xml);
            r.timeout = keeper.remain;
            r.Run();
            if (r.exception != null)
            {
                string m = r.exception.Message;
                if (!String.IsNullOrEmpty(r.body))
                {
                    m += " : " + r.body;
                }
                throw new Exception(m, r.exception);	// throw exception
            }
        }

        public override void PutRemoteKey(int timeout, string code, string state)
        {
            // Posts a <key/> document whose text is assigned from code and whose state attribute
            // from state.
            string path = "/control/remote/key";
            TimeKeeper keeper = new TimeKeeper(timeout);
            XmlDataCollection request = new XmlDataCollection(path);
            request.xml = Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><key/>");
            request[path] = code;
            request[(path + "/@state")] = state;
            HttpRequest r = CreateRequest(keeper.remain, path);
            r.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
            r.post.Add(request.xml);
            r.timeout = keeper.remain;
            r.Run();
            if (r.exception != null)
            {
                string m = r.exception.Message;
                if (!String.IsNullOrEmpty(r.body))
                {
                    m += " : " + r.body;
                }
                throw new Exception(m, r.exception);	// throw exception
            }
        }

        public override bool hasDownloadTxt
        {
            get
            {
                return true;
            }
        }

        virtual public string contentsDownloadPath
        {
            get
            {
                return "/control/contents_download";
            }
        }

        /// <summary>
        /// drive_name is inserted into the path as given. The result holds one entry per file
        /// element whose type is "file"; other entries are skipped.
        /// </summary>
        public override List<InternalFile> GetInternalDriveFiles(int timeout, string drive_name)
        {
            var keeper = new TimeKeeper(timeout);
            var path = "/status/storage_drives/" + drive_name + "/file_list";
            // Any failure, whether a request error thrown inside the try or an XML parse error, is
            // logged at info level and returns null, so null means failure while an empty list
            // means a drive with no files.
            var rv = new List<InternalFile>();
            try
            {
                var request = CreateRequest(keeper.remain, path);
                request.timeout = keeper.remain;
                request.Run();
                if (request.exception != null)
                {
                    var m = request.exception.Message;
                    if (!String.IsNullOrEmpty(request.body))
                    {
                        m += " : " + request.body;
                    }
                    throw new Exception(m, request.exception);    // throw exception
                }
                else
                {
                    var doc = new System.Xml.XmlDocument();
                    // With no resolver, external resources referenced by the response are not
                    // fetched while it loads.
                    doc.XmlResolver = null;
                    doc.LoadXml(request.body);
                    foreach (var file in doc.SelectNodes("/file_list/file[@type='file']"))
                    {
                        var file_element = file as System.Xml.XmlElement;
                        if (file_element != null)
                        {
                            var size = file_element.GetAttribute("size");
                            var unit = file_element.GetAttribute("unit");
                            // When a unit attribute is present, size is parsed as a 64-bit integer
                            // with 0 as the fallback and converted to bytes; without a unit the
                            // attribute text is kept as given.
                            if(!string.IsNullOrEmpty(unit))
                            {
                                size = size.TryInt64(0).UnitConvert(unit, "byte").ToString();
                            }
                            var info = new InternalFile()
                            {
                                path = file_element.GetAttribute("path"),
                                size = size,
                                sha1 = file_element.GetAttribute("sha1"),
                            };
                            rv.Add(info);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                IpcObjectSingleton<Logger>.instance.InfoFormat(
                    "util.Accessor.Kamuy.GetInternalDriveFiles(), catch exception : {0}", ex.Message);
                return null;
            }
            return rv;
        }
    }
}
