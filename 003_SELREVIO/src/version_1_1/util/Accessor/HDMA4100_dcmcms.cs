/*
 * Reaches the same device model through the Dcmcms relay on the local machine: the constructor's
 * target is kept as an identifier, and the base accessor is pointed at localhost. Each request
 * first enumerates the relay's devices to find the id whose identifier matches, then wraps the
 * path in a relay request. Every call therefore costs an extra enumeration and fails with
 * InvalidTarget when the device is not listed. Control reads are enriched from the device's
 * versioned API, while firmware update, control requests, HDMI-CEC and download.txt go over HTTP,
 * each sharing one timeout budget across its steps.
 */
using System;
using System.Linq;
using System.Collections;
using SELREVIO.ipc;
using XPath = System.String;

namespace SELREVIO.version_1_1.util.Accessor
{
	internal class HDMA4100_dcmcms : HDMA4100
	{
		/// <summary>
		/// Identifier matched against each relay entry's "eigenvalue" property; it holds the
		/// constructor's target, because the base target is fixed to localhost.
		/// </summary>
		protected readonly string eigenvalue;
		
		public HDMA4100_dcmcms(string target, string user, string password)
			: base("localhost", user, password, null)
		{
			eigenvalue = target;
		}
		
		protected string GetTargetId(int timeout)
		{
			ArrayList list = Dcmcms.EnumerateRequest(timeout);
			if (list == null)
			{
				return null;
			}
			// Entries that are not tables, or that lack id or property, are skipped. The first
			// entry whose eigenvalue matches wins, and null is returned when enumeration fails or
			// nothing matches.
			for (int i = 0, count = list.Count; i < count; ++i)
			{
				Hashtable info = list[i] as Hashtable;
				if (info == null || !info.Contains("id") || !info.Contains("property"))
				{
					continue;
				}
				Hashtable item = info["property"] as Hashtable;
				if (item != null)
				{
					if (item.Contains("eigenvalue") && (item["eigenvalue"] as string).CompareNoCase(this.eigenvalue) == 0)
					{
						return info["id"] as string;
					}
				}
			}
			return null;
		}
		
		protected override HttpRequest CreateRequest(int timeout, string path)
		{
			string targetId = GetTargetId(timeout);
			if (string.IsNullOrEmpty(targetId))
			{
				throw new AccessorException(AccessorException.Reason.InvalidTarget, this.eigenvalue + " is not found");
			}
			// The relay request goes to this.target, which is localhost, and carries the device id
			// and the requested path.
			return new DcmcmsHttpRelayRequest
			{
				targetId = targetId,
				host = this.target,
				path = path,
				encoding = this.encoding,
			};
		}
		
		public override Hashtable GetControl(int timeout, XPath path, int expand)
		{
			TimeKeeper keeper = new TimeKeeper(timeout);
			Hashtable xmlList = base.GetControl(timeout, path, expand);
			// "/control/" fetches both HDMI_CEC and firmware_update, while a narrower path fetches
			// only its own subtree. Request failures and parse errors leave the base values in
			// place, but an InvalidTarget exception from CreateRequest still propagates.
			if (path == "/control/" || path.StartsWith("/control/HDMI_CEC"))
			{
				HttpRequest request = CreateRequest(keeper.remain, "/api/version_1_0/control/HDMI_CEC?expanded=true");
				request.timeout = keeper.remain;
				request.Run();
				if (request.exception == null)
				{
					try
					{
						XmlDataCollection xmlList2 = new XmlDataCollection(request.data, "/control/HDMI_CEC");
						// Only these three keys are copied; anything else in the reply is not
						// carried into the table.
						xmlList["/control/HDMI_CEC/"] = xmlList2["/control/HDMI_CEC/"];
						xmlList["/control/HDMI_CEC/monitor"] = xmlList2["/control/HDMI_CEC/monitor"];
						xmlList["/control/HDMI_CEC/monitor/@state"] = xmlList2["/control/HDMI_CEC/monitor/@state"];
					}
					catch (Exception x)
					{
						// ignore
					}
				}
			}
			if (path == "/control/" || path.StartsWith("/control/firmware_update"))
			{
				HttpRequest request = CreateRequest(keeper.remain, "/api/version_1_0/control/firmware_update?expanded=true");
				request.timeout = keeper.remain;
				request.Run();
				if (request.exception == null)
				{
					try
					{
						XmlDataCollection xmlList2 = new XmlDataCollection(request.data, "/control/firmware_update/");
						xmlList["/control/firmware_update/"] = xmlList2["/control/firmware_update/"];
						xmlList["/control/firmware_update/@state"] = xmlList2["/control/firmware_update/@state"];
						xmlList["/control/firmware_update/version_check"] = xmlList2["/control/firmware_update/version_check"];
						xmlList["/control/firmware_update/version_check/@enabled"] = xmlList2["/control/firmware_update/version_check/@enabled"];
						xmlList["/control/firmware_update/URL"] = xmlList2["/control/firmware_update/URL"];
						xmlList["/control/firmware_update/last_result/"] = xmlList2["/control/firmware_update/last_result/"];
						xmlList["/control/firmware_update/last_result/result"] = xmlList2["/control/firmware_update/last_result/result"];
						xmlList["/control/firmware_update/last_result/description"] = xmlList2["/control/firmware_update/last_result/description"];
					}
					catch (Exception x)
					{
						// ignore
					}
				}
			}
			return xmlList;
		}
		public override void FirmwareUpdate(int timeout, string URL, bool force)
		{
			XPath xpath = "/control/firmware_update";
			TimeKeeper keeper = new TimeKeeper(timeout);
			
			XmlDataCollection xml = new XmlDataCollection(xpath);
			xml.xml = System.Text.Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><firmware_update/>");
			xml[xpath + "/@state"] = "running";
			// force true sends version_check enabled "false", and force false sends "true".
			xml[xpath + "/version_check/@enabled"] = force? "false": "true";
			xml[xpath + "/URL"] = URL;
			
			HttpRequest request = CreateRequest(keeper.remain, "/api/version_1_0" + xpath);
			// The XML body is posted, and any request exception is rethrown unchanged.
			request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
			request.post.Add(xml.xml);
			request.timeout = keeper.remain;
			request.Run();
			if (request.exception != null)
			{
				throw request.exception;
			}
		}
		
		public override void PutDownloadTxt(int timeout, string download_txt)
		{
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest request = CreateRequest(keeper.remain, this.contentsDownloadPath);
			request.post = new HttpRequest.PostData("PUT", "text/plain; charset=utf-8");
			request.post.Add(System.Text.Encoding.UTF8.GetBytes(download_txt));
			request.post.Terminate();
			request.timeout = keeper.remain;
			request.Run();
			if (request.exception != null)
			{
				throw request.exception;
			}
		}
		
		public override void TryDownloadTxt(int timeout, string download_txt)
		{
			TimeKeeper keeper = new TimeKeeper(timeout);
			// Same upload as PutDownloadTxt, but with commit=false in the query.
			HttpRequest request = CreateRequest(keeper.remain, this.contentsDownloadPath + "?commit=false");
			request.post = new HttpRequest.PostData("PUT", "text/plain; charset=utf-8");
			request.post.Add(System.Text.Encoding.UTF8.GetBytes(download_txt));
			request.post.Terminate();
			request.timeout = keeper.remain;
			request.Run();
			if (request.exception != null)
			{
				throw request.exception;
			}
		}
		
		public override string GetDownloadTxt(int timeout)
		{
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest request = CreateRequest(keeper.remain, this.contentsDownloadPath);
			request.timeout = keeper.remain;
			request.Run();
			if (request.exception != null)
			{
				throw request.exception;
			}
			// Returns the raw response body as the download.txt text.
			return request.body;
		}
		
		public override void PutControlRequest(int timeout, string request)
		{
			XPath xpath = "/control/control_request";
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest request2 = CreateRequest(keeper.remain, "/api/version_1_0" + xpath);
			request2.post = new HttpRequest.PostData("POST", "text/plain; charset=utf-8");
			request2.post.Add(System.Text.Encoding.UTF8.GetBytes(request));
			request2.post.Terminate();
			request2.timeout = keeper.remain;
			request2.Run();
			if (request2.exception != null)
			{
				// The response body becomes the exception message, with the transport exception as
				// the inner exception.
				throw new Exception(request2.body, request2.exception);
			}
		}
		
		public override void PutHdmiCec(int timeout, string name, string value)
		{
			XPath xpath = "/control/HDMI_CEC/" + name;
			TimeKeeper keeper = new TimeKeeper(timeout);
			
			XmlDataCollection xml = new XmlDataCollection(xpath);
			// The root element is named after name, so name must be a valid XML element name; the
			// value goes into its state attribute.
			xml.xml = System.Text.Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><" + name + "/>");
			xml[xpath + "/@state"] = value;
			
			HttpRequest request = CreateRequest(keeper.remain, "/api/version_1_0" + xpath);
			request.post = new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
			request.post.Add(xml.xml);
			request.timeout = keeper.remain;
			request.Run();
			if (request.exception != null)
			{
				throw request.exception;
			}
		}

		public override bool hasDownloadTxt { get { return true; } }
		/// <summary>
		/// Virtual so derived accessors can move the endpoint that the three download.txt methods
		/// use.
		/// </summary>
		public virtual string contentsDownloadPath { get { return "/api/version_1_0/control/contents_download"; } }
	}
}
