/*
 * Queries SWT-series players over RTSP by sending GET_PARAMETER with the body "status", then turns
 * the text reply into a Hashtable. Parser.ParseStatus splits the reply into KEY: value lines and
 * runs the result through SWTToPolaris, which renames keys. It then hands the table to the
 * inherited Parse helpers under those renamed keys. GetStatus passes the parsed table through the
 * overridable converter as a last step. The static statusRules array is shared by every instance,
 * and GetConfig returns null.
 */
using System;
using System.Collections;

using RtspRequest = SELREVIO.version_1_1.util.RtspRequest;

namespace SELREVIO.version_1_0.util.Accessor
{
    abstract class SWTSeries : Base
    {
        protected const string GET_PARAMETER = "GET_PARAMETER";

        protected readonly string target;

        /// <summary>
        /// Sends the same request as GetStatus and returns the value of the first line whose key is
        /// CLIENT-ID in any letter case, upper-cased; for example "Client-Id: ab12" gives "AB12".
        /// Returns null on a request error or when no such line exists.
        /// </summary>
        public static string GetClientID(int timeout, string target)
        {
            RtspRequest request = new RtspRequest();
            request.target = target;
            request.method = GET_PARAMETER;
            request.body = "status";
            request.timeout = timeout;
            request.Run();

            if (request.exception != null) return null;

            // Splitting on CR and LF separately, with empty entries removed, treats CRLF, a lone
            // CR and a lone LF all as line ends and drops blank lines.
            foreach (string line in request.body.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                // Only the first colon splits a line, so a value may itself contain colons.
                int off = line.IndexOf(':');
                if (off >= 0)
                {
                    string key = line.Substring(0, off).ToUpper();
                    string value = line.Substring(off + 1).Trim();
                    if (key == "CLIENT-ID") return value.ToUpper();
                }
            }
            return null;
        }

        protected SWTSeries(string target)
        {
            this.target = target;
        }

        /// <summary>
        /// Overridable hook for the final mapping applied in GetStatus.
        /// </summary>
        protected virtual Converter converter
        {
            get { return STB4.ToUnified; }
        }

        /// <summary>
        /// Overridable hook for the text parser used by GetStatus.
        /// </summary>
        protected virtual Parser parser
        {
            get { return Parser.SWTParser; }
        }

        public override Hashtable GetStatus(int timeout)
        {
            Timer timer = new Timer(timeout);

            RtspRequest request = new RtspRequest();
            request.timeout = timer.remain;
            request.target = target;
            request.method = GET_PARAMETER;
            request.body = "status";
            request.Run();
            // A transport failure is rethrown, so callers never get a table built from a failed
            // request.
            if (request.exception != null) throw request.exception;

            // The parser already applies SWTToPolaris, and the converter then maps that output
            // once more.
            Hashtable status = parser.ParseStatus(request.body);

            return converter.ConvertStatus(status);
        }

        public override Hashtable GetConfig(int timeout)
        {
            return null;
        }

        /// <summary>
        /// Order matters. CopyAllRule must run first so each MoveRule can delete the copied old key
        /// and write the value under its new name. ActiveXRule must run last because it checks for
        /// VIDEOPLAYER, which the MOVIEPLAYER1 move may already have created. For example,
        /// MOVIEPLAYER1 = "play a" ends as VIDEOPLAYER = "play a", with no MOVIEPLAYER1 key left.
        /// </summary>
        static readonly IRule[] statusRules =
        {
            new CopyAllRule(),
            new MoveRule("TOTAL-PHYS", "MEMORY-TOTAL-PHYS"),
            new MoveRule("AVAIL-PHYS", "MEMORY-AVAIL-PHYS"),
            new MoveRule("TOTAL-PAGE-FILE", "MEMORY-TOTAL-PAGEFILE"),
            new MoveRule("AVAIL-PAGE-FILE", "MEMORY-AVAIL-PAGEFILE"),
            new MoveRule("TOTAL-VIRTUAL", "MEMORY-TOTAL-VIRTUAL"),
            new MoveRule("AVAIL-VIRTUAL", "MEMORY-AVAIL-VIRTUAL"),
            new MoveRule("AVAIL-EXTENDED-VIRTUAL", "MEMORY-AVAIL-EXTENDED-VIRTUAL"),
            new MoveRule("MOVIEPLAYER1", "VIDEOPLAYER"),
            new MoveRule("MOVIEPLAYER2", "VIDEOPLAYER2"),
            new MoveRule("MOVIEPLAYER3", "VIDEOPLAYER3"),
            new MoveRule("MOVIEPLAYER4", "VIDEOPLAYER4"),
            new MoveRule("TICKER1", "TICKER"),
            new MoveRule("STILLPLAYER1", "STILLPLAYER"),
            new MoveRule("AUDIOPLAYER1", "AUDIOPLAYER"),
            new MoveRule("FLASHPLAYER1", "FLASHPLAYER"),
            new MoveRule("HTMLPLAYER1", "HTMLPLAYER"),
            new MoveRule("QUICKTIME1", "QUICKTIME"),
            new MoveRule("SMILMANAGER", "SMILPLAYER"),
            new ActiveXRule()
        };

        /// <summary>
        /// Its config rules are null, so ConvertConfig and RestoreConfig on this converter return
        /// their input unchanged.
        /// </summary>
        public static readonly Converter SWTToPolaris = new Converter(statusRules, null);

        /// <summary>
        /// Turns the raw status text into a table whose keys are upper-cased names.
        /// </summary>
        internal class Parser : Polaris.Parser
        {
            public static readonly Parser SWTParser = new Parser();

            public override Hashtable ParseStatus(string status)
            {
                Hashtable result = new Hashtable();

                string[] lines = status.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                // key carries over from line to line. A line without a colon is appended, with no
                // separator, to the value of the last key seen. Lines before the first key are
                // dropped.
                string key = "";
                foreach (string line in lines)
                {
                    int off = line.IndexOf(':');
                    if (off >= 0)
                    {
                        key = line.Substring(0, off).ToUpper();
                        string value = line.Substring(off + 1).Trim();
                        // An empty STATUS value is not stored, but key still becomes STATUS, so
                        // colon-less lines that follow build its value. "STATUS:" followed by
                        // "idle" gives STATUS = "idle", because null + "idle" is "idle".
                        if (key == "STATUS" && value.Length == 0) continue;
                        // A repeated key overwrites the earlier value.
                        result[key] = value;
                    }
                    else if (key.Length > 0)
                    {
                        result[key] += line;
                    }
                }

                // The renaming must happen before the calls below, because they name the converted
                // keys such as VIDEOPLAYER and SMILPLAYER.
                result = SWTToPolaris.ConvertStatus(result);
                ParseExtsync(ref result);
                ParsePupnpDevice(ref result);
                ParseBrowser(ref result);
                ParsePscheduler(ref result);
                ParsePsci(ref result);
                ParseMgtransfer(ref result);

                // Video players are parsed with TITLE as well; the other players get only STATUS
                // and URL.
                string[] minprop = { "STATUS", "URL" };
                string[] vidprop = { "STATUS", "URL", "TITLE" };
                ParsePlayer("SMILPLAYER", minprop, ref result);
                ParsePlayer("AUDIOPLAYER", minprop, ref result);
                ParsePlayer("AUDIOPLAYER2", minprop, ref result);
                ParsePlayer("AUDIOPLAYER3", minprop, ref result);
                ParsePlayer("AUDIOPLAYER4", minprop, ref result);
                ParsePlayer("VIDEOPLAYER", vidprop, ref result);
                ParsePlayer("VIDEOPLAYER2", vidprop, ref result);
                ParsePlayer("VIDEOPLAYER3", vidprop, ref result);
                ParsePlayer("VIDEOPLAYER4", vidprop, ref result);
                ParsePlayer("STILLPLAYER", minprop, ref result);
                ParsePlayer("STILLPLAYER2", minprop, ref result);
                ParsePlayer("STILLPLAYER3", minprop, ref result);
                ParsePlayer("STILLPLAYER4", minprop, ref result);
                ParsePlayer("STILLPLAYER5", minprop, ref result);
                ParsePlayer("STILLPLAYER6", minprop, ref result);
                ParsePlayer("STILLPLAYER7", minprop, ref result);
                ParsePlayer("STILLPLAYER8", minprop, ref result);
                ParsePlayer("STILLPLAYER9", minprop, ref result);
                ParsePlayer("STILLPLAYER10", minprop, ref result);
                ParsePlayer("STILLPLAYER11", minprop, ref result);
                ParsePlayer("STILLPLAYER12", minprop, ref result);
                ParsePlayer("STILLPLAYER13", minprop, ref result);
                ParsePlayer("STILLPLAYER14", minprop, ref result);
                ParsePlayer("STILLPLAYER15", minprop, ref result);
                ParsePlayer("STILLPLAYER16", minprop, ref result);
                ParsePlayer("FLASHPLAYER", minprop, ref result);
                ParsePlayer("FLASHPLAYER2", minprop, ref result);
                ParsePlayer("FLASHPLAYER3", minprop, ref result);
                ParsePlayer("FLASHPLAYER4", minprop, ref result);
                ParsePlayer("HTMLPLAYER", minprop, ref result);
                ParsePlayer("HTMLPLAYER2", minprop, ref result);
                ParsePlayer("HTMLPLAYER3", minprop, ref result);
                ParsePlayer("HTMLPLAYER4", minprop, ref result);
                ParsePlayer("QUICKTIME", minprop, ref result);
                ParsePlayer("QUICKTIME2", minprop, ref result);
                ParsePlayer("QUICKTIME3", minprop, ref result);
                ParsePlayer("QUICKTIME4", minprop, ref result);
                ParsePlayer("TICKER", minprop, ref result);
                ParsePlayer("TICKER2", minprop, ref result);

                return result;
            }
        }

        /// <summary>
        /// Copies every entry unchanged. Its reverse is the same instance, since it holds no state.
        /// </summary>
        internal class CopyAllRule : IRule
        {
            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                foreach (DictionaryEntry entry in original)
                {
                    derived[entry.Key] = entry.Value;
                }
            }

            public virtual IRule ReverseRule()
            {
                return this;
            }
        }

        /// <summary>
        /// Renames a key. The Remove clears the copy that CopyAllRule already placed under the old
        /// name. The inherited Apply then writes the value under the new name when the original
        /// table has it.
        /// </summary>
        internal class MoveRule : Rule
        {
            public MoveRule(string originalName, string derivedName) : base(originalName, derivedName) { }

            public override void Apply(Hashtable original, Hashtable derived)
            {
                if (derived.Contains(originalName)) derived.Remove(originalName);
                base.Apply(original, derived);
            }
        }

        /// <summary>
        /// Builds a VIDEOPLAYER entry only when the derived table has neither SMILPLAYER nor
        /// VIDEOPLAYER but does have both RTSP-STATE and SERVER-URL. It reads the derived table, so
        /// it depends on earlier rules having filled it.
        /// </summary>
        internal class ActiveXRule : IRule
        {
            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (!derived.Contains("SMILPLAYER") && !derived.Contains("VIDEOPLAYER") &&
                    derived.Contains("RTSP-STATE") && derived.Contains("SERVER-URL"))
                {
                    string value;

                    // The state is compared with "playing" through CompareNoCase. A zero result
                    // gives "play" and anything else gives "stop", so a state of "paused" with
                    // SERVER-URL U yields "stop U".
                    if (derived["RTSP-STATE"].ToString().CompareNoCase("playing") == 0)
                    {
                        value = "play";
                    }
                    else
                    {
                        value = "stop";
                    }
                    value += " " + derived["SERVER-URL"];
                    derived["VIDEOPLAYER"] = value;
                }
            }

            public virtual IRule ReverseRule()
            {
                // No reverse exists; Converter.ReverseRules drops null results.
                return null;
            }
        }
    }

    /// <summary>
    /// Has no overrides and behaves exactly like SWTSeries.
    /// </summary>
    class SWT3 : SWTSeries
    {
        public SWT3(string target) : base(target) { }
    }

    /// <summary>
    /// Has no overrides and behaves exactly like SWTSeries.
    /// </summary>
    class SWT4 : SWTSeries
    {
        public SWT4(string target) : base(target) { }
    }
}
