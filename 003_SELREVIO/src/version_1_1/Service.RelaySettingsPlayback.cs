/*
 * Serves the relay's network and playback settings as GET and PUT web operations on the partial
 * Service class, one method per settings node. Each GET builds a TimeKeeper from RelayTimeout,
 * creates an accessor with that keeper's remain value, and passes both to the node type's static
 * Create, whose result is returned. Each PUT first flattens the incoming node into a new Hashtable
 * through its Config method. It then creates an accessor and passes the table and a literal node
 * path to SetConfig when the Commit property is true, or to TryConfig otherwise. In every method
 * any exception is handed to CreateWebFaultException and the value it returns is thrown, so
 * callers see only that converted fault.
 */
using System;
using System.IO;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using SELREVIO.version_1_1;
using SELREVIO.version_1_1.util;

using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using System.Net.NetworkInformation;

namespace SELREVIO.version_1_1
{
	// メモ: サービス名は、ファイル、svc ファイル、および構成ファイルで同時に
	// 変更が可能です。
	public partial class Service : WebOperationHelper, IService
	{
		#region

		#region relay.settings/network via GET
		/// <summary>
		/// Reads the public_folder leaf through the short Create overload. Only the keeper, an
		/// accessor and null are passed, with no RequestPath or Expanded argument.
		/// </summary>
		public relay.settings.network.public_folder_t Get_RelaySettingsNetworkWebControlPublicFolder()
		{
			try
			{
				// A new keeper is built from RelayTimeout on each call, so requests never share
				// one. Every time argument later in the method is read from this same instance.
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// C# evaluates arguments left to right, so CreateAccessor runs, and remain is
				// read, before public_folder_t.Create starts. If CreateAccessor throws, Create is
				// never called.
				return relay.settings.network.public_folder_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				// The caught exception is not rethrown. Only the object returned by
				// CreateWebFaultException leaves the method, so what the client receives is
				// decided there.
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/network via PUT
		/// <summary>
		/// The request body arrives as the parameter. A null body makes the Config call below throw
		/// NullReferenceException, which the catch converts like any other failure.
		/// </summary>
		public void Put_RelaySettingsNetworkWebControlPublicFolder(relay.settings.network.public_folder_t public_folder)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// A fresh table is made per request. Nothing in this method adds or removes keys
				// other than Config, so the table that is sent holds exactly what the node wrote.
				Hashtable config = new Hashtable();
				// Flattening happens before any accessor exists. A node whose Config throws fails
				// without an accessor ever being created.
				public_folder.Config(config);
				// remain is read here, after Config has run, rather than being captured once when
				// the keeper is built.
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				// The two branches differ only in which accessor method is called. The table, the
				// path and the time argument are identical in both.
				if (Commit == true)
				{
					// This path has no trailing slash, like every leaf node whose GET uses the
					// short Create overload in this file.
					accessor.SetConfig(timeKeeper.remain, config, "/settings/network/web_control/public_folder");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/network/web_control/public_folder");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/network via GET
		// URLパスを見て、取得種別を切り替えるようになった。
		public relay.settings.network.SSL_t Get_RelaySettingsNetworkSSL()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// Of the GETs here, only the six whose PUT paths end in a slash (SSL, playback,
				// volume, closed_caption, OSD and synchronous_playback) pass RequestPath and
				// Expanded(int.MaxValue) ahead of the keeper, accessor and null.
				return relay.settings.network.SSL_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/network via PUT
		/// <summary>
		/// Writes the SSL node as a whole. The object's Config decides which keys reach the single
		/// SetConfig or TryConfig call.
		/// </summary>
		public void Put_RelaySettingsNetworkSSL(relay.settings.network.SSL_t SSL)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				// If Config throws, control goes straight to the catch and neither SetConfig nor
				// TryConfig is reached. A partly filled table is therefore never sent.
				SSL.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					// The trailing slash is part of the sent path, as for every node here whose
					// GET passes RequestPath. The verify_peer leaf below uses the same SSL prefix
					// without it.
					accessor.SetConfig(timeKeeper.remain, config, "/settings/network/SSL/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/network/SSL/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region
		/// <summary>
		/// The verify_peer node sits under SSL, yet it is read with the short overload and no
		/// RequestPath, unlike the SSL GET above.
		/// </summary>
		public relay.settings.network.verify_peer_t Get_RelaySettingsNetworkSSLVerifyPeer()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.network.verify_peer_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/network via PUT
		/// <summary>
		/// Writes only the verify_peer leaf. Its path extends the SSL path above but drops that
		/// path's trailing slash.
		/// </summary>
		public void Put_RelaySettingsNetworkSSLVerifyPeer(relay.settings.network.verify_peer_t verify_peer)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				verify_peer.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/network/SSL/verify_peer");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/network/SSL/verify_peer");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback via GET
		public relay.settings.playback.playback_t Get_RelaySettingsPlayback()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// The root playback node is read with RequestPath, so Create is handed the URL
				// that reached this operation along with the keeper and accessor.
				return relay.settings.playback.playback_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback via PUT
		/// <summary>
		/// The whole playback object goes into one table and one SetConfig or TryConfig call on the
		/// root path, instead of one call per child node.
		/// </summary>
		public void Put_RelaySettingsPlayback(relay.settings.playback.playback_t playback)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				playback.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					// Commit is read at this point of each request. A change to it between
					// requests switches later PUTs between SetConfig and TryConfig without any
					// edit here.
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region relay.settings/playback/volume via GET
		public relay.settings.playback.volume_t Get_RelaySettingsPlaybackVolume()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// volume gets the container treatment (RequestPath and Expanded), while its
				// children left, right and mute below are read individually with the short
				// overload.
				return relay.settings.playback.volume_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/volume via PUT

		/// <summary>
		/// Sends the whole volume node in one call under a path ending in a slash, the same shape
		/// used for the playback root.
		/// </summary>
		public void Put_RelaySettingsPlaybackVolume(relay.settings.playback.volume_t volume)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				volume.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/volume/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/volume/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region relay.settings/playback/volume/left via GET
		/// <summary>
		/// left, right and mute each have their own GET, keeper and accessor. Reading all three
		/// separately creates three accessors, whereas the volume GET above creates one.
		/// </summary>
		public relay.settings.playback.left_t Get_RelaySettingsPlaybackVolumeLeft()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.left_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/volume/left via PUT

		/// <summary>
		/// The leaf path is volume's path plus "left", with no trailing slash.
		/// </summary>
		public void Put_RelaySettingsPlaybackVolumeLeft(relay.settings.playback.left_t left)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				left.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/volume/left");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/volume/left");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/volume/right via GET

		/// <summary>
		/// Mirrors the left GET exactly, differing only in the node type right_t.
		/// </summary>
		public relay.settings.playback.right_t Get_RelaySettingsPlaybackVolumeRight()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.right_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/volume/right via PUT

		/// <summary>
		/// Same steps as the left PUT. Only the node type and the final path segment change.
		/// </summary>
		public void Put_RelaySettingsPlaybackVolumeRight(relay.settings.playback.right_t right)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				right.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/volume/right");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/volume/right");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/volume/mute via GET

		/// <summary>
		/// mute is read like the other volume children, with no request path passed.
		/// </summary>
		public relay.settings.playback.mute_t Get_RelaySettingsPlaybackVolumeMute()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.mute_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/volume/mute via PUT

		/// <summary>
		/// Writes the mute leaf alone. The neighbouring left and right values are not part of this
		/// table.
		/// </summary>
		public void Put_RelaySettingsPlaybackVolumeMute(relay.settings.playback.mute_t mute)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				mute.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/volume/mute");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/volume/mute");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion


		#region relay.settings/playback/Dolby_Digital_decoding via GET
		/// <summary>
		/// A leaf directly under playback, read with the short Create overload.
		/// </summary>
		public relay.settings.playback.Dolby_Digital_decoding_t Get_RelaySettingsPlaybackDolbyDigitalDecoding()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.Dolby_Digital_decoding_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/Dolby_Digital_decoding via PUT
		/// <summary>
		/// The parameter name matches the type's node name. Its Config alone fills the table sent
		/// under the Dolby_Digital_decoding path.
		/// </summary>
		public void Put_RelaySettingsPlaybackDolbyDigitalDecoding(relay.settings.playback.Dolby_Digital_decoding_t Dolby_Digital_decoding)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				Dolby_Digital_decoding.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/Dolby_Digital_decoding");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/Dolby_Digital_decoding");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/video_frame_during_no_signal via GET
		/// <summary>
		/// Another direct playback leaf, built from the keeper and accessor only.
		/// </summary>
		public relay.settings.playback.video_frame_during_no_signal_t Get_RelaySettingsPlaybackVideoFrameDuringNoSignal()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.video_frame_during_no_signal_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/video_frame_during_no_signal via PUT
		/// <summary>
		/// The path has no trailing slash, consistent with other leaves. The node is sent alone,
		/// not inside the playback root.
		/// </summary>
		public void Put_RelaySettingsPlaybackVideoFrameDuringNoSignal(relay.settings.playback.video_frame_during_no_signal_t video_frame_during_no_signal)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				video_frame_during_no_signal.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/video_frame_during_no_signal");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/video_frame_during_no_signal");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/closed_caption via GET
		public relay.settings.playback.closed_caption_t Get_RelaySettingsPlaybackClosedCaption()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// closed_caption is a container node, so like the playback root it is read with
				// RequestPath and Expanded(int.MaxValue).
				return relay.settings.playback.closed_caption_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/closed_caption via PUT
		/// <summary>
		/// Sends the closed_caption container in one call. Its mode and relay_server children also
		/// have their own PUTs below.
		/// </summary>
		public void Put_RelaySettingsPlaybackClosedCaption(relay.settings.playback.closed_caption_t closed_caption)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				closed_caption.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/closed_caption/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/closed_caption/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/closed_caption/mode via GET
		public relay.settings.playback.mode_t Get_RelaySettingsPlaybackClosedCaptionMode()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// mode_t serves three nodes here (closed_caption, OSD and synchronous_playback).
				// The node path is therefore passed to Create as a fourth argument instead of
				// being implied by the type.
				return relay.settings.playback.mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/playback/closed_caption/mode");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/closed_caption/mode via PUT
		/// <summary>
		/// The body type is the shared mode_t. Which node is written is decided only by the path
		/// literals in this method.
		/// </summary>
		public void Put_RelaySettingsPlaybackClosedCaptionMode(relay.settings.playback.mode_t mode)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				// The same literal goes to Config and to SetConfig or TryConfig. Editing only one
				// would build the table for one path and send it under another.
				mode.Config(config, "/settings/playback/closed_caption/mode");
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/closed_caption/mode");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/closed_caption/mode");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/closed_caption/relay_server via GET
		/// <summary>
		/// relay_server_t is specific to this node, so, unlike mode, no path is passed to Create.
		/// </summary>
		public relay.settings.playback.relay_server_t Get_RelaySettingsPlaybackClosedCaptionRelayServer()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.relay_server_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/closed_caption/relay_server via PUT
		/// <summary>
		/// Writes the relay_server leaf under closed_caption. The table holds only what
		/// relay_server_t.Config writes.
		/// </summary>
		public void Put_RelaySettingsPlaybackClosedCaptionRelayServer(relay.settings.playback.relay_server_t relay_server)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				relay_server.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/closed_caption/relay_server");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/closed_caption/relay_server");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/OSD via GET
		public relay.settings.playback.OSD_t Get_RelaySettingsPlaybackOSD()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// OSD is the third container read with RequestPath and Expanded(int.MaxValue). Its
				// children mode and display_time have separate operations.
				return relay.settings.playback.OSD_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/OSD via PUT
		/// <summary>
		/// The parameter is named OSD after the node. The path ends in a slash like the other
		/// container PUTs.
		/// </summary>
		public void Put_RelaySettingsPlaybackOSD(relay.settings.playback.OSD_t OSD)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				OSD.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/OSD/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/OSD/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/OSD/mode via GET
		public relay.settings.playback.mode_t Get_RelaySettingsPlaybackOSDMode()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// Same mode_t as the closed_caption mode GET. Only the path literal passed as the
				// last argument makes this read the OSD mode.
				return relay.settings.playback.mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/playback/OSD/mode");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/OSD/mode via PUT
		/// <summary>
		/// Reuses the shared mode_t with the OSD mode path. Config and the accessor call both
		/// receive that same literal.
		/// </summary>
		public void Put_RelaySettingsPlaybackOSDMode(relay.settings.playback.mode_t mode)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				// This path must stay identical to the one in the accessor calls below, for the
				// same reason as in the closed_caption mode PUT.
				mode.Config(config, "/settings/playback/OSD/mode");
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/OSD/mode");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/OSD/mode");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/OSD/display_time via GET
		/// <summary>
		/// A leaf under OSD, read with the short overload and no explicit path, since
		/// display_time_t is not shared.
		/// </summary>
		public relay.settings.playback.display_time_t Get_RelaySettingsPlaybackOSDDisplayTime()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.display_time_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/OSD/display_time via PUT
		/// <summary>
		/// Writes display_time alone. The OSD container PUT above can also carry it inside the
		/// larger OSD object.
		/// </summary>
		public void Put_RelaySettingsPlaybackOSDDisplayTime(relay.settings.playback.display_time_t display_time)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				display_time.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/OSD/display_time");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/OSD/display_time");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/jump_time via GET
		/// <summary>
		/// A direct playback leaf with its own type, read without a request path.
		/// </summary>
		public relay.settings.playback.jump_time_t Get_RelaySettingsPlaybackJumpTime()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.jump_time_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/jump_time via PUT
		/// <summary>
		/// The leaf path carries no trailing slash, and the whole table comes from
		/// jump_time_t.Config.
		/// </summary>
		public void Put_RelaySettingsPlaybackJumpTime(relay.settings.playback.jump_time_t jump_time)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				jump_time.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/jump_time");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/jump_time");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/error_popup via GET
		/// <summary>
		/// Another direct playback leaf using the short Create overload.
		/// </summary>
		public relay.settings.playback.error_popup_t Get_RelaySettingsPlaybackErrorPopup()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.error_popup_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/error_popup via PUT
		/// <summary>
		/// Sends only the error_popup node. The Commit branch and the exception conversion are the
		/// same as in every other PUT here.
		/// </summary>
		public void Put_RelaySettingsPlaybackErrorPopup(relay.settings.playback.error_popup_t error_popup)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				error_popup.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/error_popup");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/error_popup");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback via GET
		/// <summary>
		/// This group's method names use the spelling Shnchronous, while the node path and type
		/// names use synchronous_playback.
		/// </summary>
		public relay.settings.playback.synchronous_playback_t Get_RelaySettingsPlaybackShnchronousPlayback()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// synchronous_playback is the last container node and is read with RequestPath and
				// Expanded(int.MaxValue).
				return relay.settings.playback.synchronous_playback_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback via PUT
		/// <summary>
		/// The path ends in a slash, as for the other container PUTs. The whole object is sent in
		/// one call.
		/// </summary>
		public void Put_RelaySettingsPlaybackShnchronousPlayback(relay.settings.playback.synchronous_playback_t synchronous_playback)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				synchronous_playback.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/mode via GET
		public relay.settings.playback.mode_t Get_RelaySettingsPlaybackShnchronousPlaybackMode()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				// The third use of the shared mode_t. The path argument selects the
				// synchronous_playback mode node.
				return relay.settings.playback.mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/playback/synchronous_playback/mode");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/mode via PUT
		/// <summary>
		/// The body is the same mode_t type accepted by the closed_caption and OSD mode PUTs, so
		/// nothing in the body identifies which node it targets.
		/// </summary>
		public void Put_RelaySettingsPlaybackShnchronousPlaybackMode(relay.settings.playback.mode_t mode)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				// The path passed to Config must match the one in the accessor calls below,
				// exactly as in the other two mode PUTs.
				mode.Config(config, "/settings/playback/synchronous_playback/mode");
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/mode");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/mode");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/video_frame_after_seek via GET
		/// <summary>
		/// A leaf under synchronous_playback with its own type, so no path argument is passed.
		/// </summary>
		public relay.settings.playback.video_frame_after_seek_t Get_RelaySettingsPlaybackShnchronousPlaybackVideoFrameAfterSeek()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.video_frame_after_seek_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/video_frame_after_seek via PUT
		/// <summary>
		/// Writes video_frame_after_seek alone under the synchronous_playback path, with no
		/// trailing slash.
		/// </summary>
		public void Put_RelaySettingsPlaybackShnchronousPlaybackVideoFrameAfterSeek(relay.settings.playback.video_frame_after_seek_t video_frame_after_seek)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				video_frame_after_seek.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/video_frame_after_seek");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/video_frame_after_seek");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/multicast_address via GET
		/// <summary>
		/// Read with the short overload like the other synchronous_playback leaves.
		/// </summary>
		public relay.settings.playback.multicast_address_t Get_RelaySettingsPlaybackShnchronousPlaybackMulticastAddress()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.multicast_address_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/multicast_address via PUT
		/// <summary>
		/// The value is taken from multicast_address_t.Config as is. This method does no checking
		/// of its own before SetConfig or TryConfig.
		/// </summary>
		public void Put_RelaySettingsPlaybackShnchronousPlaybackMulticastAddress(relay.settings.playback.multicast_address_t multicast_address)
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				Hashtable config = new Hashtable();
				multicast_address.Config(config);
				IAccessor accessor = CreateAccessor(timeKeeper.remain);
				if (Commit == true)
				{
					accessor.SetConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/multicast_address");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, config, "/settings/playback/synchronous_playback/multicast_address");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
		#region relay.settings/playback/synchronous_playback/port via GET
		/// <summary>
		/// Reads the port leaf under synchronous_playback with the keeper, an accessor and null,
		/// converting any failure through CreateWebFaultException like every other operation here.
		/// </summary>
		public relay.settings.playback.port_t Get_RelaySettingsPlaybackShnchronousPlaybackPort()
		{
			try
			{
				TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
				return relay.settings.playback.port_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion


		#endregion
	}
}
