/*
 * Adapts the Polaris accessor to a server that gives its status, HDD, playlist, transfer and log
 * data as queries on one page. The path overrides point the base class at those queries. The
 * parser override swaps in MMSrvParser for log lines, and the converter override supplies
 * STB4.ToUnified. HasMMSrvInfo is a static probe that tells whether that page can be fetched.
 * GetConfig returns an empty table, so the config-driven settings leaves find none of their keys.
 */
using System;
using System.Collections;
using System.Globalization;

using HttpRequest = SELREVIO.version_1_1.util.HttpRequest;

namespace SELREVIO.version_1_0.util.Accessor
{
    class MMSrvInfo : Polaris
    {
        //################################################################################
        //# static
        //################################################################################

        public static new readonly Parser mmsrvParser = new MMSrvParser();

        /// <summary>
        /// Returns true when the request to the info page completes without the HttpRequest
        /// recording an exception. The response body is not examined.
        /// </summary>
        public static bool HasMMSrvInfo(int timeout, String target, System.Net.IWebProxy proxy)
        {
            var http = new HttpRequest()
            {
                host = target,
                path = "/DcmTool/MMSrvInfo.asp",
                proxy = proxy,
                timeout = timeout,
            };

            http.Run();

            return http.exception == null;
        }

        //################################################################################
        //# Parser
        //################################################################################

        internal class MMSrvParser : Parser
        {
            /// <summary>
            /// Splits a tab-separated line of the form "T\tA\tB\tC", where T is a timestamp. T
            /// becomes datetime, the text "A\tB" between the first and third tabs becomes other,
            /// and "C" after the third tab becomes content.
            /// </summary>
            public override void ParseLogLine(String line, out String datetime, out String other, out String content)
            {
                //INVARIANT にすること。CURRENT だと端末のカルチャによって結果が異なる。

                var provider = DateTimeFormatInfo.InvariantInfo;

                //コロン挟みのオフセットを yyyy-MM-ddTHH:mm:ssK (2014-10-14T10:28:53+09:00) とすると、これだけの時刻しかないときに解釈失敗する。
                //"2014-10-27T13:50:15.93"  ： 2014-10-26T13:50:15.93+09:30
                //"2014-10-27T13:50:15.9"   ： 2014-10-26T13:50:15.9+09:30
                //"2014-10-27T13:50:15"     ： 2014-10-26T13:50:15+09:30
                //"2014-10-27T13:50"
                //"2014-10-27T13"
                //"2014-10-27"

                //末尾の一文字で時刻のみの場合にも対応できるように、ToStringExtended の NOOFFSET_M1_M2 を参考にパターン作る。

                string[] formats = {
			        "yyyy-MM-ddTHH:mm:ss.fffzzz",
			        "yyyy-MM-ddTHH:mm:ss.fffZ",
			        "yyyy-MM-ddTHH:mm:ss.fff",

			        "yyyy-MM-ddTHH:mm:ss.fffzzz",
			        "yyyy-MM-ddTHH:mm:ss.fffZ",
			        "yyyy-MM-ddTHH:mm:ss.fff",

			        "yyyy-MM-ddTHH:mm:ss.ffzzz",
			        "yyyy-MM-ddTHH:mm:ss.ffZ",
			        "yyyy-MM-ddTHH:mm:ss.ff",

			        "yyyy-MM-ddTHH:mm:ss.fzzz",
			        "yyyy-MM-ddTHH:mm:ss.fZ",
			        "yyyy-MM-ddTHH:mm:ss.f",

			        "yyyy-MM-ddTHH:mm:sszzz",
			        "yyyy-MM-ddTHH:mm:ssZ",
			        "yyyy-MM-ddTHH:mm:ss",

			        "yyyy-MM-ddTHH:mmzzz",
			        "yyyy-MM-ddTHH:mmZ",
			        "yyyy-MM-ddTHH:mm",

			        "yyyy-MM-dd",
			        "yyyy-MM",

			        "yyyyMMddTHHmmsszzz",
			        "yyyyMMddTHHmmssZ",
			        "yyyyMMddTHHmmss",

			        "yyyyMMddTHHmmzzz",
			        "yyyyMMddTHHmmZ",
			        "yyyyMMddTHHmm",

			        "yyyyMMddHHmmsszzz",
			        "yyyyMMddHHmmssZ",
			        "yyyyMMddHHmmss",

			        "yyyyMMddHHmmzzz",
			        "yyyyMMddHHmmZ",
			        "yyyyMMddHHmm",

			        "yyyyMMdd",
			        "yyyyMM",
			        "yyyy",
		        };

                //##################

                var ncont = line.IndexOf('\t');
                // ParseExact tries the patterns and throws FormatException when none of them
                // matches, so an unreadable timestamp fails the whole call. A line with no tab is
                // parsed as a timestamp in full.
                datetime = DateTime.ParseExact(ncont >= 0 ? line.Substring(0, ncont) : line, formats, provider, DateTimeStyles.None).ToExtendedLocalString();

                // nother ends up at the third tab. With fewer than three tabs, both other and
                // content come back empty.
                var nother = ncont >= 0 ? line.IndexOf('\t', ncont + 1) : -1;
                if (nother >= 0) nother = line.IndexOf('\t', nother + 1);
                other = ncont >= 0 && nother > ncont ? line.Substring(ncont + 1, nother - ncont - 1) : "";
                content = nother >= 0 ? line.Substring(nother + 1) : "";
            }
        }

        //################################################################################
        //# instance
        //################################################################################

        #region Override

        public MMSrvInfo(String target, System.Net.IWebProxy proxy)
            : base(target, null, null, proxy)
        {
        }

        /// <summary>
        /// This accessor has no config source. Because the empty table is non-null, settings_t
        /// still builds its children, and each of them finds its key missing.
        /// </summary>
        public override Hashtable GetConfig(int timeout)
        {
            return new Hashtable();
        }

        public override String[] GetLog(int timeout, int lines, string filter)
        {
            // Any non-empty filter returns no lines, so only unfiltered reads reach the server.
            if (!String.IsNullOrEmpty(filter))
                return new String[0];

            // A lines value of 0 leaves out the line parameter. A value of 100, for example,
            // requests "?log=true&line=100".
            var log = HttpGet(timeout, "/DcmTool/MMSrvInfo.asp?log=true" + (lines == 0 ? "" : "&line=" + lines));
            if (String.IsNullOrEmpty(log))
                return new String[0];

            // Splitting on both CR and LF with empty entries removed stops CRLF endings from
            // producing blank lines.
            var cs = new char[] { '\r', '\n' };
            var lines0 = log.Split(cs, StringSplitOptions.RemoveEmptyEntries);
            return lines0;
        }

        //--------------

        protected override String statusPath
        {
            // Each of the four paths is a different query on the same page.
            get { return "/DcmTool/MMSrvInfo.asp?status"; }
        }

        protected override String hddInfoPath
        {
            get { return "/DcmTool/MMSrvInfo.asp?hdd"; }
        }

        protected override String playlistPath
        {
            get { return "/DcmTool/MMSrvInfo.asp?playlist"; }
        }

        protected override String transferPath
        {
            get { return "/DcmTool/MMSrvInfo.asp?log"; }
        }

        protected override Parser parser
        {
            // Returns the shared static MMSrvParser, so every instance parses log lines the same
            // way.
            get { return mmsrvParser; }
        }

        protected override Converter converter
        {
            get { return STB4.ToUnified; }
        }


        #endregion
    }
}
