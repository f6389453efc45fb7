/*
 * Serves read-only web operations on the Service partial class, one for each relay setting in the
 * network and playback groups. Each operation returns the object made by a static Create on a type
 * under relay.settings. Every operation builds its own util.Timer from RelayTimeout, passes the
 * timer's remain value to CreateAccessor, and then gives both the timer and the new accessor to
 * Create, so one request works within one timer. Group-level types also receive RequestPath and
 * Expanded(int.MaxValue), and some leaf types receive a dotted key that names the setting. A
 * WebProtocolException passes through unchanged; any other exception is handed to
 * CreateInternalServerError and the result is thrown.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using Microsoft.ServiceModel.Web;

namespace SELREVIO.version_1_0
{
	public partial class Service : WebOperationHelper, IService
	{
		#region relay

		#region settings
		#region network
		/// <summary>
		/// Leaf read in its shortest form: Create gets only the timer, the accessor and a trailing
		/// null. The three operations after it have the same body and differ only in which type's
		/// Create is called.
		/// </summary>
		public relay.settings.network.playlist_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesPlaylist()
		{
			// The timer must exist before CreateAccessor runs, because timer.remain is read as its
			// argument. C# evaluates arguments left to right, so the same timer object then
			// reaches Create after the accessor. The bare throw rethrows a WebProtocolException
			// with its original stack. Its catch must come before the general Exception clause,
			// which the compiler enforces. Every other failure, including one raised inside
			// CreateAccessor or Create, is wrapped.
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.playlist_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same leaf pattern as the playlist read, returning serial_t.
		/// </summary>
		public relay.settings.network.serial_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSerial()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.serial_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same leaf pattern, returning menu_t.
		/// </summary>
		public relay.settings.network.menu_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesMenu()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.menu_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same leaf pattern, returning filler_t. It ends the four reads under the file-sharing
		/// storage drives path.
		/// </summary>
		public relay.settings.network.filler_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesFiller()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.filler_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Group-level read. Unlike a leaf read, it also passes RequestPath and
		/// Expanded(int.MaxValue) to Create, ahead of the timer and accessor. The multicast, group
		/// ID, encryption and remote code reads that follow are the leaves and subgroup beneath it.
		/// </summary>
		public relay.settings.network.DGCP_t Get_RelaySettingsNetworkDGCP()
		{
			// Arguments are evaluated in written order, so RequestPath and Expanded(int.MaxValue)
			// run after the timer is built and before CreateAccessor reads timer.remain. An
			// exception from either of them goes through the same two catch clauses as a failure
			// in Create.
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.DGCP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Leaf read with no key argument, unlike the host and port reads further down.
		/// </summary>
		public relay.settings.network.multicast_address_t Get_RelaySettingsNetworkDGCPMulticastAddress()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.multicast_address_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Leaf read for the multicast port; it takes no dotted key, although the proxy port reads
		/// below do.
		/// </summary>
		public relay.settings.network.multicast_port_t Get_RelaySettingsNetworkDGCPMulticastPort()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.multicast_port_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// A nested group inside DGCP, so it takes the group-level Create form with RequestPath and
		/// Expanded. Its eight leaves follow as ID1 through ID8.
		/// </summary>
		public relay.settings.network.group_ids_t Get_RelaySettingsNetworkDGCPGroupIDs()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.group_ids_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// ID1 through ID8 below all share this body. Each calls Create on its own type, id1_t to
		/// id8_t, rather than one type with an index.
		/// </summary>
		public relay.settings.network.id1_t Get_RelaySettingsNetworkDGCPGroupIDsID1()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id1_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same shape as ID1, calling id2_t.Create.
		/// </summary>
		public relay.settings.network.id2_t Get_RelaySettingsNetworkDGCPGroupIDsID2()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id2_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same shape as ID1, calling id3_t.Create.
		/// </summary>
		public relay.settings.network.id3_t Get_RelaySettingsNetworkDGCPGroupIDsID3()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id3_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same shape as ID1, calling id4_t.Create.
		/// </summary>
		public relay.settings.network.id4_t Get_RelaySettingsNetworkDGCPGroupIDsID4()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id4_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same shape as ID1, calling id5_t.Create.
		/// </summary>
		public relay.settings.network.id5_t Get_RelaySettingsNetworkDGCPGroupIDsID5()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id5_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same shape as ID1, calling id6_t.Create.
		/// </summary>
		public relay.settings.network.id6_t Get_RelaySettingsNetworkDGCPGroupIDsID6()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id6_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Same shape as ID1, calling id7_t.Create.
		/// </summary>
		public relay.settings.network.id7_t Get_RelaySettingsNetworkDGCPGroupIDsID7()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id7_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Last of the eight group ID leaves, calling id8_t.Create.
		/// </summary>
		public relay.settings.network.id8_t Get_RelaySettingsNetworkDGCPGroupIDsID8()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.id8_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// A leaf directly under DGCP, not under group IDs, even though it follows them here.
		/// </summary>
		public relay.settings.network.packet_encryption_t Get_RelaySettingsNetworkDGCPPacketEncryption()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.packet_encryption_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Final DGCP leaf, using the plain three-argument Create.
		/// </summary>
		public relay.settings.network.remote_code_handling_t Get_RelaySettingsNetworkDGCPRemoteCodeHandling()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.remote_code_handling_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Group-level read for RTP, with a single leaf read following it.
		/// </summary>
		public relay.settings.network.RTP_t Get_RelaySettingsNetworkRTP()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.RTP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// The only leaf under RTP; it uses the plain timer, accessor and null form.
		/// </summary>
		public relay.settings.network.packet_buffering_time_t Get_RelaySettingsNetworkRTPPacketBufferingTime()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.packet_buffering_time_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Group-level read for RTSP. Its five leaf reads follow, and each builds a separate timer
		/// rather than sharing this one.
		/// </summary>
		public relay.settings.network.RTSP_t Get_RelaySettingsNetworkRTSP()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.RTSP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// RTSP leaf; server_t is distinct from the shared host_name_t type used for proxies.
		/// </summary>
		public relay.settings.network.server_t Get_RelaySettingsNetworkRTSPServer()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.server_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// RTSP leaf, plain three-argument form.
		/// </summary>
		public relay.settings.network.FEC_t Get_RelaySettingsNetworkRTSPFEC()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.FEC_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// RTSP leaf. The separate keep_alive_retry_t read below is a different type, not a variant
		/// of this one.
		/// </summary>
		public relay.settings.network.keep_alive_t Get_RelaySettingsNetworkRTSPKeepAlive()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.keep_alive_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// RTSP leaf, plain three-argument form.
		/// </summary>
		public relay.settings.network.error_retry_t Get_RelaySettingsNetworkRTSPErrorRetry()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.error_retry_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Last RTSP leaf.
		/// </summary>
		public relay.settings.network.keep_alive_retry_t Get_RelaySettingsNetworkRTSPKeepAliveRetry()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.keep_alive_retry_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Group-level read for proxies. Its children are a host name, a port, HTTP and FTP
		/// subgroups, and an exceptions leaf.
		/// </summary>
		public relay.settings.network.proxies_t Get_RelaySettingsNetworkProxies()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.proxies_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// host_name_t serves four operations in this file: proxies, HTTP proxies, FTP proxies and
		/// DCMCMS. The fourth Create argument, a dotted key, is the only thing that tells those
		/// calls apart here, so it must match the setting being read.
		/// </summary>
		public relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHostName()
		{
			// The key follows the request hierarchy with dots. Proxies plus host_name gives
			// network.proxies.host_name, while the HTTP and FTP reads insert their own segment.
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.host_name_t.Create(timer, CreateAccessor(timer.remain), null, "network.proxies.host_name"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// port_t is shared the same way as host_name_t, across the proxy, HTTP, FTP and DCMCMS
		/// port reads. Only the key string differs.
		/// </summary>
		public relay.settings.network.port_t Get_RelaySettingsNetworkProxiesPort()
		{
			// The key for the top-level proxy port has no protocol segment, unlike the HTTP and
			// FTP variants below.
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.port_t.Create(timer, CreateAccessor(timer.remain), null, "network.proxies.port"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Subgroup under proxies, using the group-level Create with RequestPath and Expanded.
		/// </summary>
		public relay.settings.network.HTTP_t Get_RelaySettingsNetworkProxiesHTTP()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.HTTP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Reuses host_name_t; the inserted HTTP segment in the key is what separates it from the
		/// plain proxy host read.
		/// </summary>
		public relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHTTPHostName()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.host_name_t.Create(timer, CreateAccessor(timer.remain), null, "network.proxies.HTTP.host_name"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Reuses port_t with the key network.proxies.HTTP.port.
		/// </summary>
		public relay.settings.network.port_t Get_RelaySettingsNetworkProxiesHTTPPort()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.port_t.Create(timer, CreateAccessor(timer.remain), null, "network.proxies.HTTP.port"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// FTP subgroup, built the same way as the HTTP subgroup.
		/// </summary>
		public relay.settings.network.FTP_t Get_RelaySettingsNetworkProxiesFTP()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.FTP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Reuses host_name_t with the key network.proxies.FTP.host_name.
		/// </summary>
		public relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesFTPHostName()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.host_name_t.Create(timer, CreateAccessor(timer.remain), null, "network.proxies.FTP.host_name"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Reuses port_t with the key network.proxies.FTP.port.
		/// </summary>
		public relay.settings.network.port_t Get_RelaySettingsNetworkProxiesFTPPort()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.port_t.Create(timer, CreateAccessor(timer.remain), null, "network.proxies.FTP.port"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// A proxies leaf that, unlike its host and port siblings, is called without a key
		/// argument.
		/// </summary>
		public relay.settings.network.exceptions_t Get_RelaySettingsNetworkProxiesExceptions()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.exceptions_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Group-level read for DCMCMS, with host, port and user leaves following it.
		/// </summary>
		public relay.settings.network.DCMCMS_t Get_RelaySettingsNetworkDCMCMS()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.DCMCMS_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Named Host, but it returns host_name_t keyed as network.DCMCMS.host_name, matching the
		/// key pattern of the proxy host reads.
		/// </summary>
		public relay.settings.network.host_name_t Get_RelaySettingsNetworkDCMCMSHost()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.host_name_t.Create(timer, CreateAccessor(timer.remain), null, "network.DCMCMS.host_name"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Reuses port_t with the key network.DCMCMS.port.
		/// </summary>
		public relay.settings.network.port_t Get_RelaySettingsNetworkDCMCMSPort()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.port_t.Create(timer, CreateAccessor(timer.remain), null, "network.DCMCMS.port"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// user_t is the only type in this file besides host_name_t and port_t whose Create also
		/// takes a key string.
		/// </summary>
		public relay.settings.network.user_t Get_RelaySettingsNetworkDCMCMSUser()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.user_t.Create(timer, CreateAccessor(timer.remain), null, "network.DCMCMS.user"); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Group-level read for SSL; the verify peer read below is its only leaf here.
		/// </summary>
		public relay.settings.network.SSL_t Get_RelaySettingsNetworkSSL()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.SSL_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Last network leaf, plain three-argument form.
		/// </summary>
		public relay.settings.network.verify_peer_t Get_RelaySettingsNetworkSSLVerifyPeer()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.network.verify_peer_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		#endregion
		#region playback
		/// <summary>
		/// Top of the playback group. It takes the group-level arguments, and the volume, decoding,
		/// no-signal and closed caption reads sit under it.
		/// </summary>
		public relay.settings.playback.playback_t Get_RelaySettingsPlayback()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.playback_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// volume_t is itself a group. Unlike the other playback leaves, it receives RequestPath
		/// and Expanded, and the left, right and mute reads below are its children.
		/// </summary>
		public relay.settings.playback.volume_t Get_RelaySettingsPlaybackVolume()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.volume_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Volume leaf for the left channel, plain three-argument form.
		/// </summary>
		public relay.settings.playback.left_t Get_RelaySettingsPlaybackVolumeLeft()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.left_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Volume leaf for the right channel, same shape as left.
		/// </summary>
		public relay.settings.playback.right_t Get_RelaySettingsPlaybackVolumeRight()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.right_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Last volume leaf.
		/// </summary>
		public relay.settings.playback.mute_t Get_RelaySettingsPlaybackVolumeMute()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.mute_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Playback leaf directly under playback, not under volume. The type name is used as it is
		/// declared.
		/// </summary>
		public relay.settings.playback.Dolby_Digital_decording_t Get_RelaySettingsPlaybackDolbyDigitalDecording()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.Dolby_Digital_decording_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		/// <summary>
		/// Playback leaf, plain three-argument form.
		/// </summary>
		public relay.settings.playback.video_frame_during_no_signal_t Get_RelaySettingsPlaybackVideoFrameDuringNoSignal()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.video_frame_during_no_signal_t.Create(timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}

		/// <summary>
		/// Last operation in the file. It is a group-level read, so it passes RequestPath and
		/// Expanded like the other group reads.
		/// </summary>
		public relay.settings.playback.closed_caption_t Get_RelaySettingsPlaybackClosedCaption()
		{
			try { util.Timer timer = new util.Timer(RelayTimeout); return relay.settings.playback.closed_caption_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null); }
			catch (WebProtocolException) { throw; }
			catch (Exception detail) { throw CreateInternalServerError(detail); }
		}
		#endregion
		#endregion
		#endregion
	}
}
