/*
 * Serves the version 1.0 REST operations through WCF web programming. It covers local resources
 * (the version tree, date and time, computer name, schema files, control data), local download
 * text, event notifications forwarded over IPC to a plugin caller, and relay resources reached
 * through an accessor returned by CreateAccessor. Every operation uses the same try shape.
 * WebProtocolException is rethrown untouched so that deliberate HTTP statuses reach the client,
 * and any other exception is turned into a response by CreateInternalServerError. Each relay
 * operation starts one Timer from RelayTimeout and passes timer.remain to CreateAccessor and to
 * each later accessor call, rather than RelayTimeout itself.
 */
using SELREVIO.ipc;
using SELREVIO.version_1_0.control;
using SELREVIO.version_1_0.relay;
using SELREVIO.version_1_0.relay.control;
using SELREVIO.version_1_0.relay.settings.channel;
using SELREVIO.version_1_0.util;
using Microsoft.ServiceModel.Web;
using System;
using System.IO;
using System.Net;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Text;

namespace SELREVIO.version_1_0
{
	using ipc = SELREVIO.ipc;
	using channel = SELREVIO.version_1_0.relay.settings.channel;

	[System.ServiceModel.ServiceBehavior(
		InstanceContextMode = System.ServiceModel.InstanceContextMode.PerSession,
		ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(
		RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public partial class Service : WebOperationHelper, IService
	{
		/// <summary>
		/// Builds the version 1.0 root resource from the request path. It passes Expanded(0), where
		/// the schema file, control and channel trees below pass Expanded(int.MaxValue).
		/// </summary>
		public version_1_0_t Get_Version_1_0()
		{
			// The first catch must stay ahead of the general one; otherwise intentional HTTP
			// errors such as a 404 would be rewrapped as internal server errors.
			try
			{
				return version_1_0_t.Create(RequestPath, Expanded(0));
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Local resource; it needs no request path, timer or relay accessor.
		/// </summary>
		public date_and_time_t Get_DateAndTime()
		{
			try
			{
				return date_and_time_t.Create();
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public computer_name_t Get_ComputerName()
		{
			try
			{
				return computer_name_t.Create();
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}

		/// <summary>
		/// Lists the schema files, passing int.MaxValue to Expanded in the same way as the control
		/// and channel trees.
		/// </summary>
		public schema_files_t Get_SchemaFiles()
		{
			try
			{
				return schema_files_t.Create(RequestPath, Expanded(int.MaxValue));
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Returns one schema file by name as a text stream, or responds 404 when
		/// schema_files_t.Get yields null for that name.
		/// </summary>
		public Stream GetStream_SchemaFile(string name)
		{
			try
			{
				var stream = schema_files_t.Get(name);
				if(stream == null)
				{
					// This exception is caught by the first catch and rethrown unchanged, so the
					// client sees 404 rather than 500.
					throw new WebProtocolException(HttpStatusCode.NotFound);
				}

				// The content type is set only after a stream was found, so a 404 response leaves
				// it untouched.
				ContentType = "text/plain; charset=utf-8";

				return stream;
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public control.control_t Get_Control()
		{
			try
			{
				return control.control_t.Create(RequestPath, Expanded(int.MaxValue));
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Returns the local download text as a UTF-8 text stream. The body is only produced when
		/// this machine is registered as a client.
		/// </summary>
		public Stream GetStream_ControlContentsDownload()
		{
			try
			{
				// When RegistryDCM.IsClient is false the method returns null, so the GET yields no
				// stream.
				if(!RegistryDCM.IsClient)
				{
					return null;
				}
			
				string txt = DownloadOperation.instance.GetDownloadTxt();
			
				ContentType = "text/plain; charset=utf-8";
				return (txt.ToStream(Encoding.UTF8));
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Passes the request body to DownloadOperation together with the Commit flag, then maps
		/// the status-prefixed result string onto HTTP errors.
		/// </summary>
		public void PutStream_ControlContentsDownload(Stream stream)
		{
			try
			{
				// A non-client machine ignores the upload and returns normally, without any error
				// status.
				if(!RegistryDCM.IsClient)
				{
					return;
				}

				// The body is decoded with ContentEncoding from WebOperationHelper before anything
				// else uses it.
				string contents = stream.ToString(ContentEncoding);

				string result = DownloadOperation.instance.PutDownloadTxt(contents, Commit);

				// The result carries a status prefix of three digits plus CR LF, so Substring(5)
				// strips exactly those five characters. For "400\r\nbad line" the client receives
				// 400 with the message "bad line". A result starting with anything other than
				// these two prefixes is treated as success.
				if(result.StartsWith("400\r\n"))
				{
					throw new WebProtocolException(HttpStatusCode.BadRequest, null, result.Substring(5), null);
				}
				else if(result.StartsWith("500\r\n"))
				{
					throw new WebProtocolException(HttpStatusCode.InternalServerError, null, result.Substring(5), null);
				}
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Reads the whole notification body into memory, then hands it to the plugin caller with
		/// RemoteAddress and the ContentType value from WebOperationHelper.
		/// </summary>
		public void PostStream_ControlEventNotify(Stream stream)
		{
			try
			{
				byte[] bufPush = stream.ToBytes();

				ipc::PluginCaller.instance.EventNotify(RemoteAddress, ContentType, bufPush);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Reads the relay control tree. The same timer object goes to Create, and its remaining
		/// value goes to CreateAccessor.
		/// </summary>
		public relay.control.control_t Get_RelayControl()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return relay.control.control_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain));
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Applies a client-supplied relay control resource through a fresh accessor, sharing one
		/// timer between the accessor and Apply.
		/// </summary>
		public void Put_RelayControl(relay.control.control_t control)
		{
			try
			{
				var timer = new Timer(RelayTimeout);
				control.Apply(timer, CreateAccessor(timer.remain));
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Fetches the relay device's download text. This method and the matching PUT are the only
		/// ones here that translate DcmcmsHttpRelayException into its own StatusCode. In every
		/// other relay method that exception would fall through to the general catch.
		/// </summary>
		public Stream GetStream_RelayControlContentsDownload()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				var accessor = CreateAccessor(timer.remain);

				// An accessor without download text makes the GET return null, matching the local
				// variant's non-client case.
				if(!accessor.hasDownloadTxt)
				{
					return null;
				}

				// timer.remain is read again here, after the accessor was created, rather than
				// reusing the earlier value.
				string txt = accessor.GetDownloadTxt(timer.remain);

				ContentType = "text/plain; charset=utf-8";
				return (txt.ToStream(Encoding.UTF8));
			}
			catch(WebProtocolException) { throw; }
			catch(version_1_1.util.DcmcmsHttpRelayException e)
			{
				// Keeps the relay's own HTTP status, for example a 404 from the device, instead of
				// collapsing it to 500.
				throw CreateWebProtocolException(e.StatusCode, e);
			}
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Uploads download text to the relay device. The Commit flag chooses between a committing
		/// write and a trial call.
		/// </summary>
		public void PutStream_RelayControlContentsDownload(Stream stream)
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				var accessor = CreateAccessor(timer.remain);

				// When the accessor reports no download text, the upload is ignored silently and
				// the body is never read.
				if(!accessor.hasDownloadTxt)
				{
					return;
				}

				string contents = stream.ToString(ContentEncoding);

				// IIS Express 環境下において stream.CanRead は false になるケースがあるため、ここでバックアップを取る
				if(Commit)
				{
					// With Commit true the decoded contents are written through PutDownloadTxt.
					accessor.PutDownloadTxt(timer.remain, contents);
				}
				else
				{
					// With Commit false the same contents go to TryDownloadTxt instead.
					accessor.TryDownloadTxt(timer.remain, contents);
				}
			}
			catch(WebProtocolException) { throw; }
			catch(version_1_1.util.DcmcmsHttpRelayException e)
			{
				throw CreateWebProtocolException(e.StatusCode, e);
			}
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Builds the relay root with Expanded(0) and also passes RelayHost, which the narrower
		/// relay resources do not receive. The final argument is null, as in the other relay Create
		/// calls.
		/// </summary>
		public relay_t Get_Relay()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return relay_t.Create(RequestPath, Expanded(0), RelayHost, timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Reads the relay device's date and time. It shares the relay.date_and_time_t name with
		/// the local resource only through its namespace.
		/// </summary>
		public relay.date_and_time_t Get_RelayDateAndTime()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return relay.date_and_time_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Each relay read creates its own Timer and accessor, so no time budget or connection
		/// object carries over between requests.
		/// </summary>
		public device_name_t Get_RelayDeviceName()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return device_name_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public firmware_version_t Get_RelayFirmwareVersion()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return firmware_version_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Unlike the other Relay operations, this one touches neither a timer nor an accessor.
		/// </summary>
		public firmware_update_file_t Get_RelayFirmwareUpdateFile()
		{
			try
			{
				return firmware_update_file_t.Create();
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Sends an uploaded firmware image to the relay device. The body is read fully before the
		/// Timer is created, so reading the upload does not consume the relay timeout.
		/// </summary>
		public void PutStream_RelayFirmwareUpdateFile(Stream stream)
		{
			try
			{
				byte[] buf = stream.ToBytes();

				// The query value defaults to "false". Only a case-insensitive "true" sets force,
				// so "TRUE" gives true while "1" or "yes" gives false.
				bool force = (Query("force", "false").CompareNoCase("true") == 0); // 必ず大文字無視

				var timer = new Timer(RelayTimeout);

				// The image always goes to the device under the fixed name "update.system".
				CreateAccessor(timer.remain).FirmwareUpdate(timer.remain, buf, "update.system", force);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Reads the whole relay channel settings tree, expanded fully through
		/// Expanded(int.MaxValue).
		/// </summary>
		public channel.channel_t Get_RelaySettingsChannel()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.channel_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The contents node is built the same way as the channel node, one level down.
		/// </summary>
		public channel.contents_t Get_RelaySettingsChannelContents()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.contents_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Leaf read with no request path or expansion argument, like the other single-value relay
		/// resources.
		/// </summary>
		public channel.storage_drive_t Get_RelaySettingsChannelContentsStoragDrive()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.storage_drive_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The default entry has its own type with the same Create signature as the numbered
		/// channels.
		/// </summary>
		public channel.default_t Get_RelaySettingsChannelContentsDefault()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.default_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// title_t serves every channel; only the key string, here "default", selects which entry
		/// is read.
		/// </summary>
		public channel.title_t Get_RelaySettingsChannelContentsDefaultTitle()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "default");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// URL_t is shared in the same way, with the key "default" choosing the entry.
		/// </summary>
		public channel.URL_t Get_RelaySettingsChannelContentsDefaultURL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "default");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Each numbered channel node has its own type (ch_1_t through ch_9_t), while its title and
		/// URL reuse title_t and URL_t.
		/// </summary>
		public channel.ch_1_t Get_RelaySettingsChannelContentsCh_1()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_1_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Same as the default title, keyed by "ch_1".
		/// </summary>
		public channel.title_t Get_RelaySettingsChannelContentsCh_1Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_1");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_1URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_1");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel nodes from ch_2 to ch_9 follow the ch_1 pattern with their own type.
		/// </summary>
		public channel.ch_2_t Get_RelaySettingsChannelContentsCh_2()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_2_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The key string must match the method's channel number, since a mismatch would silently
		/// read another channel's title.
		/// </summary>
		public channel.title_t Get_RelaySettingsChannelContentsCh_2Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_2");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// URL reads pair with the title reads, using the same key for the same channel.
		/// </summary>
		public channel.URL_t Get_RelaySettingsChannelContentsCh_2URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_2");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.ch_3_t Get_RelaySettingsChannelContentsCh_3()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_3_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_3Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_3");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_3URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_3");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel 4 node, built exactly like the other numbered channels.
		/// </summary>
		public channel.ch_4_t Get_RelaySettingsChannelContentsCh_4()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_4_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_4Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_4");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_4URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_4");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel 5 node; a new channel would need both a type here and its own title and URL
		/// keys.
		/// </summary>
		public channel.ch_5_t Get_RelaySettingsChannelContentsCh_5()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_5_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_5Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_5");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_5URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_5");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel 6 node, with full expansion as for the other channel nodes.
		/// </summary>
		public channel.ch_6_t Get_RelaySettingsChannelContentsCh_6()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_6_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_6Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_6");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_6URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_6");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel 7 node; relay failures here, including relay HTTP errors, surface as internal
		/// server errors.
		/// </summary>
		public channel.ch_7_t Get_RelaySettingsChannelContentsCh_7()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_7_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_7Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_7");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_7URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_7");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel 8 node, built with the same arguments as the others.
		/// </summary>
		public channel.ch_8_t Get_RelaySettingsChannelContentsCh_8()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_8_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_8Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_8");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.URL_t Get_RelaySettingsChannelContentsCh_8URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_8");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Channel 9 is the last numbered channel handled in this class.
		/// </summary>
		public channel.ch_9_t Get_RelaySettingsChannelContentsCh_9()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.ch_9_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public channel.title_t Get_RelaySettingsChannelContentsCh_9Title()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_9");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Final URL leaf, keyed by "ch_9" and following the same try and catch shape as every
		/// other operation.
		/// </summary>
		public channel.URL_t Get_RelaySettingsChannelContentsCh_9URL()
		{
			try
			{
				var timer = new Timer(RelayTimeout);

				return channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_9");
			}
			catch(WebProtocolException) { throw; }
			catch(Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
	}
}
