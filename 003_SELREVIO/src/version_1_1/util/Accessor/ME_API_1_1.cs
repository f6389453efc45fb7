/*
 * Talks to a player's version 1.1 web API over HTTP. A static probe checks whether the API root
 * answers, and an instance reads status, config and control trees as XML, fetches transfer or
 * redirect logs as lines, reads, tries or commits the contents download list, and lists the files
 * on an internal drive. Most request methods follow one pattern: build a TimeKeeper from the
 * timeout, call CreateRequest, set the request timeout from time.remain, run it, and turn a stored
 * exception into a thrown one whose message also carries the response body. All three
 * download-list methods build their path from contentsDownloadPath, so overriding that property
 * moves them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Net;
using SELREVIO.ipc;
using static SELREVIO.version_1_0.UnitConvertExtension;

/*****************************************************************************/
namespace SELREVIO.version_1_1.util.Accessor
{
	/// <summary>
	/// Player reached over HTTP whose web API sits under "/selrevio/version_1_1". Status, config
	/// and control are read as XML, and the download list is handled through contentsDownloadPath.
	/// </summary>
	internal class ME_API_1_1 : ME_API
	{
		/// <summary>
		/// Root path of the 1.1 API; the static probe uses it directly, and the instance exposes it
		/// through ApiVersion.
		/// </summary>
		protected static string api_version = "/selrevio/version_1_1";
		protected override string ApiVersion { get { return api_version; } }

		/*************************************************************************/
		/// <summary>
		/// ME_API_1_1インタフェースを持つか調べる。
		/// </summary>
		/// <param name="timeout">タイムアウト[ms]</param>
		/// <param name="target">リクエスト先</param>
		/// <param name="user">認証ユーザ</param>
		/// <param name="password">認証パスワード</param>
		/// <param name="proxy">プロキシ</param>
		/// <returns>ME_API_1_1インタフェースを持つか</returns>
		/*************************************************************************/
		public static bool IsME_API (int timeout, string target, string user, string password, IWebProxy proxy)
		{
			// Needs no instance: it sends a plain request to the API root and reports true only
			// when the request finished without storing an exception, so any failure, whether
			// network, authentication or timeout, reads as "no 1.1 API".
			HttpRequest http = new HttpRequest();
			http.host = target;
			http.path = api_version;
			http.user = user;
			http.pass = password;
			http.proxy = proxy;
			http.encoding = System.Text.Encoding.UTF8;
			http.timeout = timeout;
			http.Run();
			return http.exception == null;
		}
		
		/*************************************************************************/
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="target">リクエスト先</param>
		/// <param name="user">認証ユーザ</param>
		/// <param name="password">認証パスワード</param>
		/// <param name="proxy">プロキシ</param>
		/*************************************************************************/
		public ME_API_1_1(string target, string user, string password, IWebProxy proxy) 
			: base(target, user, password, proxy)
		{
		}

		public override Hashtable GetStatus(int timeout, string path, int expand)
		{
			// The query is appended to the caller's path, and the extended path is also handed to
			// DataCollection; for example "/status" with expand 2 becomes "/status?expanded=2".
			path += string.Format("?expanded={0}", expand);
			return new DataCollection(WebApiGet(timeout, path), path);
		}

		public override Hashtable GetConfig(int timeout, string path, int expand)
		{
			path += string.Format("?expanded={0}", expand);
			return new DataCollection(WebApiGet(timeout, path), path);
		}

		public override Hashtable GetControl(int timeout, string path, int expand)
		{
			path += string.Format("?expanded={0}", expand);
			return new DataCollection(WebApiGet(timeout, path), path);
		}

		public override string[] GetLog(int timeout, string type, int lines, DateTime? from, DateTime? to)
		{
			// A null type is treated as "system", which falls to the default branch like any other
			// unknown type and yields an empty array without a request.
			if (type == null) type = "system";

			string path = "";
			switch (type)
			{
				case "transfer": path = "/status/transfer_log"; break;
				case "redirect": path = "/status/redirect_log"; break;
				default: return new string[] { };
			}

			Dictionary<string, string> parm = new Dictionary<string, string>();
			// Each filter is sent only when set: lines must be positive, and from/to are written
			// as universal time strings under start_time and end_time.
			if (lines > 0) parm.Add("line", lines.ToString());
			if (from != null) parm.Add("start_time", from.Value.ToUniversalString());
			if (to != null) parm.Add("end_time", to.Value.ToUniversalString());
			
			TimeKeeper time = new TimeKeeper(timeout);
			HttpRequest http = CreateRequest(time.remain, path + parm.ToQueryString());
			// The timeout is taken from time.remain again after CreateRequest, so the HTTP call
			// gets whatever budget the TimeKeeper reports at that point.
			http.timeout = time.remain;
			http.Run();
			if (http.exception != null)
			{
				string msg = http.exception.Message;
				if (!http.body.IsNullOrEmpty()) msg += " : " + http.body;
				throw new Exception(msg, http.exception);
			}
			// Splitting on both CR and LF with empty entries removed keeps CRLF line ends from
			// producing blank lines; an empty body gives an empty array.
			return http.body.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public override void PutDownloadTxt(int timeout , string download_txt)
		{
			TimeKeeper time = new TimeKeeper(timeout);
			// commit=true applies the uploaded list; TryDownloadTxt sends the same body with
			// commit=false.
			HttpRequest http = CreateRequest(time.remain, contentsDownloadPath + "?commit=true");
			// The list is sent as a UTF-8 PUT body, and Terminate is called before Run to close
			// the post data.
			http.post = new HttpRequest.PostData("PUT", "text/plain; charset=utf-8");
			http.post.Add(System.Text.Encoding.UTF8.GetBytes(download_txt));
			http.post.Terminate();
			http.timeout = time.remain;
			http.Run();
			if (http.exception != null)
			{
				string msg = http.exception.Message;
				if (!http.body.IsNullOrEmpty()) msg += " : " + http.body;
				throw new Exception(msg, http.exception);
			}
		}
		
		public override void TryDownloadTxt(int timeout , string download_txt)
		{
			TimeKeeper time = new TimeKeeper(timeout);
			HttpRequest http = CreateRequest(time.remain, contentsDownloadPath + "?commit=false");
			http.post = new HttpRequest.PostData("PUT", "text/plain; charset=utf-8");
			http.post.Add(System.Text.Encoding.UTF8.GetBytes(download_txt));
			http.post.Terminate();
			http.timeout = time.remain;
			http.Run();
			if (http.exception != null)
			{
				string msg = http.exception.Message;
				if (!http.body.IsNullOrEmpty()) msg += " : " + http.body;
				throw new Exception(msg, http.exception);
			}
		}
		
		public override string GetDownloadTxt(int timeout)
		{
			TimeKeeper time = new TimeKeeper(timeout);
			HttpRequest http = CreateRequest(time.remain, contentsDownloadPath);
			http.timeout = time.remain;
			http.Run();
			if (http.exception != null)
			{
				string msg = http.exception.Message;
				if (!http.body.IsNullOrEmpty()) msg += " : " + http.body;
				throw new Exception(msg, http.exception);
			}
			
			return http.body;
		}

		public virtual string contentsDownloadPath { get { return "/control/contents_download"; } }


		public override bool hasDownloadTxt { get { return true; } }

		/// <summary>
		/// Wraps the XML returned by the status, config and control reads, redirecting lookups of
		/// file-list entries to their path attribute.
		/// </summary>
		private class DataCollection : XmlDataCollection
		{
			public DataCollection(byte[] xml, string path)
				: base(xml, path)
			{ }

			protected override string GetValue(string key)
			{
				// For example "/status/contents_transfer/failed_files/files/file" becomes
				// ".../files/file/@path", so the caller gets each file's path attribute rather
				// than the element itself.
				if(key.StartsWith("/status/contents_transfer/updated_files/files/file") ||
					key.StartsWith("/status/contents_transfer/transfer_files/files/file") ||
					key.StartsWith("/status/contents_transfer/transferred_files/files/file") ||
					key.StartsWith("/status/contents_transfer/failed_files/files/file") ||
					key.StartsWith("/status/contents_transfer/transferring_file/file")
				)
				{
					key += "/@path";
				}
				return base.GetValue(key);
			}

		}
		
		public override List<InternalFile> GetInternalDriveFiles(int timeout , string drive_name)
		{
			TimeKeeper time = new TimeKeeper(timeout);
			// drive_name is inserted into the path as given, so it must already be a valid path
			// segment.
			string path = "/status/storage_drives/" + drive_name + "/files/";
			List<InternalFile> lst = new List<InternalFile>();
			try
			{
				HttpRequest http = CreateRequest(time.remain, path);
				http.timeout = time.remain;
				http.Run();
				if (http.exception != null)
				{
					string msg = http.exception.Message;
					if (!http.body.IsNullOrEmpty()) msg += " : " + http.body;
					throw new Exception(msg, http.exception);
				}
				
				XmlDocument xml_doc = new XmlDocument();
				xml_doc.LoadXml(http.body);
				// local-name() matches the files/file elements whatever XML namespace the player
				// puts them in.
				foreach (XmlElement elm in xml_doc.SelectNodes("/*[local-name()='files']/*[local-name()='file']")) 
				{
					if (elm == null) continue;
					string size = elm.GetAttribute("size");
					string unit = elm.GetAttribute("unit");
					// When a unit attribute is present the size is parsed, with 0 as the TryInt64
					// fallback, and converted to bytes; otherwise the size string is kept exactly
					// as sent.
					if( !string.IsNullOrEmpty(unit) )
						size =  size.TryInt64(0).UnitConvert(unit, "byte").ToString();

					lst.Add(new InternalFile{ path = elm.GetAttribute("path") , size = size , sha1 = elm.GetAttribute("sha1") });
				}
			}
			catch (Exception e)
			{
				IpcObjectSingleton<Logger>.instance.InfoFormat("util.Accessor.ME_API_1_1.GetInternalDriveFiles(), catch exception : {0}", e.Message);
				// Any failure, HTTP or XML parsing, is logged at info level and returns null
				// instead of a list, so callers must tell null (failed) apart from an empty list
				// (no files).
				return null;
			}
			
			return lst;
		}
		
		public override string GetDefaultDriveName(int timeout)
		{
			// Returns a fixed drive name without contacting the player.
			return "dcm_folder";
		}

	}
	
	
}
