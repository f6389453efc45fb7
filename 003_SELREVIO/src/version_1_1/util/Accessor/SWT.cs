/*
 * Reads status from players in the SWT family over RTSP instead of HTTP. GetStatus sends a
 * GET_PARAMETER request with body "status", Parser turns the "Key: value" reply into a Hashtable,
 * SWTToPolaris renames keys to the names the inherited Parse methods expect, and those methods run
 * on the renamed table before the configured Converter turns it into the unified form. The status
 * rules run in array order against a table CopyAllRule fills first, so MoveRule, VideoRule and
 * ActiveXRule each see the results of the rules before them. Config and control are not read from
 * the player.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor
{
	
	internal abstract class SWTSeries : Base
	{
		/// <summary>
		/// RTSP target sent with every request this instance makes.
		/// </summary>
		protected readonly string target;

		#region SWT固有メソッド

		protected const string GET_PARAMETER = "GET_PARAMETER";

		/// <summary>
		/// Scans the "Key: value" lines of the status reply for CLIENT-ID, matching the key
		/// case-insensitively, and returns the first match upper-cased; for example "Client-ID:
		/// ab12" gives "AB12". Returns null when the request fails or no such line exists.
		/// </summary>
		public static string GetClientID(int timeout, string target)
		{
			RtspRequest http = new RtspRequest();
			http.target = target;
			http.method = GET_PARAMETER;
			http.body = "status";
			http.timeout = timeout;
			http.Run();
			if (http.exception != null) return null;
			foreach (string line in http.body.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int c = line.IndexOf(':');
				if (c < 0) continue;

				string key = line.Substring(0, c).ToUpper();
				string val = line.Substring(c + 1).Trim();
				if (key != "CLIENT-ID") continue;
				return val.ToUpper();
			}
			return null;
		}

		#endregion

		protected SWTSeries(string target)
		{
			this.target = target;
		}

		/// <summary>
		/// Both properties are virtual so a subclass can supply its own parsing or unified
		/// conversion.
		/// </summary>
		protected virtual Converter converter { get { return STB4.ToUnified; } }
		protected virtual Parser parser { get { return SWTSeries.Parser.SWTParser; } }

		/// <summary>
		/// path and expand are not used; the whole status is read on each call.
		/// </summary>
		public override Hashtable GetStatus(int timeout, string path, int expand)
		{
			TimeKeeper time = new TimeKeeper(timeout);

			RtspRequest http = new RtspRequest();
			http.timeout = time.remain;
			http.target = target;
			http.method = GET_PARAMETER;
			http.body = "status";
			http.Run();
			if (http.exception != null)
			{
				string msg = http.exception.Message;
				if (!http.body.IsNullOrEmpty()) msg += " : " + http.body;
				throw new Exception(msg, http.exception);
			}
			
			Hashtable status = parser.ParseStatus(http.body);
			return converter.ConvertStatus(status);
		}

		public override Hashtable GetConfig(int timeout, string path, int expand)
		{
			// Config is reported as null, while GetControl returns an empty table, so callers get
			// different empty results from the two.
			return null;
		}

		public override Hashtable GetControl(int timeout, string path, int expand)
		{
			return new Hashtable();
		}

		internal class Parser : Polaris.Parser
		{
			public static readonly SWTSeries.Parser SWTParser = new SWTSeries.Parser();

			#region IParser

			public override Hashtable ParseStatus(string status)
			{
				var ht = new Hashtable();
				var key = "";
				foreach (var line in status.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					var i = line.IndexOf(':');
					if (i >= 0)
					{
						key = line.Substring(0, i).ToUpper();
						var val = line.Substring(i + 1).Trim();
						// An empty STATUS value is not stored, but key still becomes STATUS, so
						// following lines without a colon build STATUS from them alone; for
						// example "STATUS:" then "a" then "b" gives STATUS = "ab".
						if (key != "STATUS" || val.Length != 0) ht[key] = val;
					}
					else if (key.Length > 0)
					{
						// Lines without a colon are appended untrimmed and with no separator to
						// the last key's value; such lines before any key are dropped.
						ht[key] = ht[key] + line;
					}
				}

				// Renaming must come before the Parse calls, because they look up names such as
				// TICKER, STILLPLAYER and VIDEOPLAYER that only exist after SWTToPolaris.
				ht = SWTSeries.SWTToPolaris.ConvertStatus(ht);

				ParseExtsync(ref ht);
				ParsePupnpDevice(ref ht);
				ParseBrowser(ref ht);
				ParsePscheduler(ref ht);
				ParsePsci(ref ht);
				ParseMgtransfer(ref ht);
				string[] st_url = new string[] { "STATUS", "URL" };
				string[] st_url_title = new string[] { "STATUS", "URL", "TITLE" };
				ParsePlayer("SMILPLAYER", st_url, ref ht);
				ParsePlayer("AUDIOPLAYER", st_url, ref ht);
				ParsePlayer("AUDIOPLAYER2", st_url, ref ht);
				ParsePlayer("AUDIOPLAYER3", st_url, ref ht);
				ParsePlayer("AUDIOPLAYER4", st_url, ref ht);
				// Video players are parsed with a field list that adds TITLE to STATUS and URL.
				ParsePlayer("VIDEOPLAYER", st_url_title, ref ht);
				ParsePlayer("VIDEOPLAYER2", st_url_title, ref ht);
				ParsePlayer("VIDEOPLAYER3", st_url_title, ref ht);
				ParsePlayer("VIDEOPLAYER4", st_url_title, ref ht);
				ParsePlayer("STILLPLAYER", st_url, ref ht);
				ParsePlayer("STILLPLAYER2", st_url, ref ht);
				ParsePlayer("STILLPLAYER3", st_url, ref ht);
				ParsePlayer("STILLPLAYER4", st_url, ref ht);
				ParsePlayer("STILLPLAYER5", st_url, ref ht);
				ParsePlayer("STILLPLAYER6", st_url, ref ht);
				ParsePlayer("STILLPLAYER7", st_url, ref ht);
				ParsePlayer("STILLPLAYER8", st_url, ref ht);
				ParsePlayer("STILLPLAYER9", st_url, ref ht);
				ParsePlayer("STILLPLAYER10", st_url, ref ht);
				ParsePlayer("STILLPLAYER11", st_url, ref ht);
				ParsePlayer("STILLPLAYER12", st_url, ref ht);
				ParsePlayer("STILLPLAYER13", st_url, ref ht);
				ParsePlayer("STILLPLAYER14", st_url, ref ht);
				ParsePlayer("STILLPLAYER15", st_url, ref ht);
				ParsePlayer("STILLPLAYER16", st_url, ref ht);
				ParsePlayer("FLASHPLAYER", st_url, ref ht);
				ParsePlayer("FLASHPLAYER2", st_url, ref ht);
				ParsePlayer("FLASHPLAYER3", st_url, ref ht);
				ParsePlayer("FLASHPLAYER4", st_url, ref ht);
				ParsePlayer("HTMLPLAYER", st_url, ref ht);
				ParsePlayer("HTMLPLAYER2", st_url, ref ht);
				ParsePlayer("HTMLPLAYER3", st_url, ref ht);
				ParsePlayer("HTMLPLAYER4", st_url, ref ht);
				ParsePlayer("QUICKTIME", st_url, ref ht);
				ParsePlayer("QUICKTIME2", st_url, ref ht);
				ParsePlayer("QUICKTIME3", st_url, ref ht);
				ParsePlayer("QUICKTIME4", st_url, ref ht);
				ParsePlayer("TICKER", st_url, ref ht);
				ParsePlayer("TICKER2", st_url, ref ht);

				return ht;
			}

			#endregion
		}

		/// <summary>
		/// Copies every entry as is; it must be the first status rule so later rules can rename or
		/// remove what it copied.
		/// </summary>
		internal class CopyAllRule : IRule
		{
			public virtual void Apply(Hashtable original, Hashtable derived)
			{
				foreach (DictionaryEntry elem in original)
				{
					derived[elem.Key] = elem.Value;
				}
			}

			public virtual IRule ReverseRule()
			{
				// The reverse of a full copy is the same full copy, so the instance itself is
				// returned.
				return this;
			}
		}

		internal class MoveRule : Rule
		{
			public MoveRule(string originalName, string derivedName)
				: base(originalName, derivedName)
			{ }
			public override void Apply(Hashtable original, Hashtable derived)
			{
				// Removes the old key that CopyAllRule copied, then copies the value under the new
				// name, so only the new name remains.
				if (derived.Contains(originalName)) derived.Remove(originalName);
				base.Apply(original, derived);
			}
		}

		/// <summary>
		/// Collects up to six source players, removes their own keys, and renumbers them as
		/// VIDEOPLAYER, VIDEOPLAYER2 and so on with playing entries first. For example, with
		/// MOVIEPLAYER1 "stop" and HDSS4KPLAYER2 "play x", VIDEOPLAYER gets the HDSS4KPLAYER2 value
		/// and VIDEOPLAYER2 the MOVIEPLAYER1 value.
		/// </summary>
		internal class VideoRule : IRule
		{
			public virtual void Apply(Hashtable original, Hashtable derived)
			{
				var play_videos = new List<object>();
				var stop_videos = new List<object>();
				Parse("HDSS4KPLAYER1", original, derived, play_videos, stop_videos);
				Parse("HDSS4KPLAYER2", original, derived, play_videos, stop_videos);
				Parse("MOVIEPLAYER1", original, derived, play_videos, stop_videos);
				Parse("MOVIEPLAYER2", original, derived, play_videos, stop_videos);
				Parse("MOVIEPLAYER3", original, derived, play_videos, stop_videos);
				Parse("MOVIEPLAYER4", original, derived, play_videos, stop_videos);
				int i = 1;
				for (int p = 0; p < play_videos.Count; p++)
				{
					derived["VIDEOPLAYER" + (i == 1 ? "" : i.ToString())] = play_videos[p];
					i++;
				}
				for (int s = 0; s < stop_videos.Count; s++)
				{
					derived["VIDEOPLAYER" + (i == 1 ? "" : i.ToString())] = stop_videos[s];
					i++;
				}
			}
			private void Parse(string originalName, Hashtable original, Hashtable derived, List<object> play, List<object> stop)
			{
				if (derived.Contains(originalName)) derived.Remove(originalName);
				if (original.Contains(originalName))
				{
					var val = original[originalName];
					var buf = val.TryString("").Split(new char[] { ' ' });
					// A value counts as stopped when its first space-separated word equals "stop"
					// under CompareNoCase; any other value counts as playing.
					if (buf.Length < 1 || buf[0].CompareNoCase("stop") == 0)
					{
						stop.Add(val);
						return;
					}
					else
					{
						play.Add(val);
						return;
					}
				}
			}
			
			public virtual IRule ReverseRule()
			{
				return null;
			}
		}

		internal class ActiveXRule : IRule
		{
			public virtual void Apply(Hashtable original, Hashtable derived)
			{
				// Acts only as a fallback: it writes VIDEOPLAYER when no SMILPLAYER or VIDEOPLAYER
				// exists yet and both RTSP-STATE and SERVER-URL are present, which is why it runs
				// after VideoRule and the SMILMANAGER move.
				if (derived.Contains("SMILPLAYER") || derived.Contains("VIDEOPLAYER") || !derived.Contains("RTSP-STATE") || !derived.Contains("SERVER-URL")) return;
				// ActiveXでの再生中か
				var val = (derived["RTSP-STATE"].ToString().CompareNoCase("playing") == 0) ? "play" : "stop";
				// For example RTSP-STATE "Playing" with SERVER-URL value U gives "play U"; any
				// other state gives "stop U".
				val += " " + derived["SERVER-URL"];
				derived["VIDEOPLAYER"] = val;
			}

			public virtual IRule ReverseRule()
			{
				return null;
			}
		}

		private static readonly IRule[] statusRules = new IRule[] {
				new CopyAllRule(),
				new MoveRule("TOTAL-PHYS", "MEMORY-TOTAL-PHYS"),
				new MoveRule("AVAIL-PHYS", "MEMORY-AVAIL-PHYS"),
				new MoveRule("TOTAL-PAGE-FILE", "MEMORY-TOTAL-PAGEFILE"),
				new MoveRule("AVAIL-PAGE-FILE", "MEMORY-AVAIL-PAGEFILE"),
				new MoveRule("TOTAL-VIRTUAL", "MEMORY-TOTAL-VIRTUAL"),
				new MoveRule("AVAIL-VIRTUAL", "MEMORY-AVAIL-VIRTUAL"),
				new MoveRule("AVAIL-EXTENDED-VIRTUAL", "MEMORY-AVAIL-EXTENDED-VIRTUAL"),
				new VideoRule(), // HDSS4KPLAYER1 と HDSS4KPLAYER2 と MOVIEPLAYER1 と MOVIEPLAYER2 と MOVIEPLAYER3 と MOVIEPLAYER4 → VIDEOPLAYER, VIDEOPLAYER2, VIDEOPLAYER3, VIDEOPLAYER4

				new MoveRule("TICKER1", "TICKER"),

				new MoveRule("STILLPLAYER1", "STILLPLAYER"),

				new MoveRule("AUDIOPLAYER1", "AUDIOPLAYER"),

				new MoveRule("FLASHPLAYER1", "FLASHPLAYER"),

				new MoveRule("HTMLPLAYER1", "HTMLPLAYER"),

				new MoveRule("QUICKTIME1", "QUICKTIME"),

				new MoveRule("SMILMANAGER", "SMILPLAYER"),

				new ActiveXRule() // ActiveX → VIDEOPLAYER
		};

		/// <summary>
		/// Only forward status rules are supplied; the second argument is passed as null.
		/// </summary>
		public static readonly Converter SWTToPolaris = new Converter(
			statusRules,
			null
		);

	}
	
	/// <summary>
	/// Same behaviour as every SWTSeries player; only the target is supplied.
	/// </summary>
	internal class SWT3 : SWTSeries
	{
		public SWT3(string target)
			: base(target)
		{ }
	}
	
	internal class SWT4 : SWTSeries
	{
		public SWT4(string target)
			: base(target)
		{ }
	}
}
