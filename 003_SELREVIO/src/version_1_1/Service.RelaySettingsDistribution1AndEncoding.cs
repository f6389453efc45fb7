/*
 * Exposes relay settings under /settings/distribution1/ and /settings/encoding/ as web operations
 * of the partial Service class, mostly as getter and setter pairs for single settings and for
 * setting groups. Every operation starts a TimeKeeper from RelayTimeout, and its remain value
 * bounds both creating a relay accessor and the read or write that follows. Getters pass the
 * accessor to the setting type's static Create, which builds the returned object. Setters have the
 * posted object write its values into a Hashtable, then apply it with SetConfig when Commit is
 * set, or hand it to TryConfig otherwise, under a key path that names what is written. Any
 * exception is rethrown as the result of CreateWebFaultException.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Data.SQLite;
using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.relay.settings;
using SELREVIO.version_1_1.relay.settings.distribution;
using SELREVIO.version_1_1.relay.settings.encoding;
using SELREVIO.version_1_1.relay.settings.input;
using SELREVIO.version_1_1.relay.status;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
	public partial class Service: WebOperationHelper, IService
	{
		#region /settings/distribution1
		/// <summary>
		/// The change set is built before the relay is touched. Config adds this setting's entries
		/// to an empty Hashtable under the group prefix /settings/distribution1/. A null body
		/// therefore fails at the Config call, and the catch converts that NullReferenceException,
		/// before any accessor is created. The path given to SetConfig or TryConfig is longer than
		/// the prefix because it ends in port_number.
		/// </summary>
		public void Put_RelaySettingsDistribution1PortNumber(relay.settings.distribution.port_number_t port_number)
		{
			try {
				// A single TimeKeeper serves the whole request. Its remain value is read once for
				// the accessor and again for the config call, so both steps draw on the time
				// started from RelayTimeout.
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				port_number.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				// Commit picks the accessor method and nothing else. Both branches pass the same
				// hash and path, so SetConfig applies the hash and TryConfig receives exactly what
				// would have been applied.
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/port_number");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/port_number");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Single-setting getters pass the TimeKeeper itself, the accessor built from its remaining
		/// time, a null, and the group prefix to Create. Every single-setting getter in this file
		/// passes null in that third position.
		/// </summary>
		public relay.settings.distribution.multicast_hop_limit_t Get_RelaySettingsDistribution1MulticastHopLimit()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.distribution.multicast_hop_limit_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/distribution1/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Follows the same steps as the port number setter. Config receives only the group prefix,
		/// while the accessor call receives the full path ending in multicast_hop_limit.
		/// </summary>
		public void Put_RelaySettingsDistribution1MulticastHopLimit(relay.settings.distribution.multicast_hop_limit_t multicast_hop_limit)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				multicast_hop_limit.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/multicast_hop_limit");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/multicast_hop_limit");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// This getter differs from its neighbours only in the type whose Create is called. The
		/// prefix stays /settings/distribution1/ and does not end in the setting name.
		/// </summary>
		public relay.settings.distribution.max_unicast_recipients_t Get_RelaySettingsDistribution1MaxUnicastRecipients()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.distribution.max_unicast_recipients_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/distribution1/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Because Config runs before CreateAccessor, an exception thrown while filling the hash
		/// ends the request before any accessor is created.
		/// </summary>
		public void Put_RelaySettingsDistribution1MaxUnicastRecipients(relay.settings.distribution.max_unicast_recipients_t max_unicast_recipients)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				max_unicast_recipients.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/max_unicast_recipients");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/max_unicast_recipients");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Like the other distribution getters, this one passes the group prefix to Create, not a
		/// path ending in the setting name.
		/// </summary>
		public relay.settings.distribution.FEC_packet_count_and_packet_interval_t Get_RelaySettingsDistribution1FECPacketCountAndPacketInterval()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.distribution.FEC_packet_count_and_packet_interval_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/distribution1/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// The single key path FEC_packet_count_and_packet_interval covers whatever entries Config
		/// writes into the hash for this object.
		/// </summary>
		public void Put_RelaySettingsDistribution1FECPacketCountAndPacketInterval(relay.settings.distribution.FEC_packet_count_and_packet_interval_t FEC_packet_count_and_packet_interval)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				FEC_packet_count_and_packet_interval.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/FEC_packet_count_and_packet_interval");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/FEC_packet_count_and_packet_interval");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// path_MTU is read through the same Create signature and group prefix as the other
		/// distribution settings.
		/// </summary>
		public relay.settings.distribution.path_MTU_t Get_RelaySettingsDistribution1PathMTU()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.distribution.path_MTU_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/distribution1/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// In this setter, the leaf name path_MTU appears only in the path given to SetConfig or
		/// TryConfig. Config sees only the group prefix.
		/// </summary>
		public void Put_RelaySettingsDistribution1PathMTU(relay.settings.distribution.path_MTU_t path_MTU)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				path_MTU.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/path_MTU");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/path_MTU");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads packet_count from the distribution1 group. Any failure, including a timeout raised
		/// inside Create or CreateAccessor, reaches the caller through CreateWebFaultException.
		/// </summary>
		public relay.settings.distribution.packet_count_t Get_RelaySettingsDistribution1PacketCount()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.distribution.packet_count_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/distribution1/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// The path ends in packet_count. If that string and the prefix given to Config fall out of
		/// step, the hash keys and the target path name different places.
		/// </summary>
		public void Put_RelaySettingsDistribution1PacketCount(relay.settings.distribution.packet_count_t packet_count)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				packet_count.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/packet_count");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/packet_count");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// This is the last getter in the distribution1 region. It uses the same prefix and null
		/// argument as the others.
		/// </summary>
		public relay.settings.distribution.bandwidth_control_t Get_RelaySettingsDistribution1BandwidthControl()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.distribution.bandwidth_control_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/distribution1/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes bandwidth_control. Commit decides whether the hash is set or only tried, just as
		/// in the other distribution setters.
		/// </summary>
		public void Put_RelaySettingsDistribution1BandwidthControl(relay.settings.distribution.bandwidth_control_t bandwidth_control)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				bandwidth_control.Config(hash, "/settings/distribution1/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/distribution1/bandwidth_control");
				else accessor.TryConfig(tk.remain, hash, "/settings/distribution1/bandwidth_control");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		#endregion
		#region /settings/encoding

		/// <summary>
		/// Group getters call a different Create signature. RequestPath and
		/// Expanded(Int32.MaxValue) come first, then the TimeKeeper, the accessor and null, and no
		/// prefix string is passed. Int32.MaxValue, the largest int, is the argument to Expanded in
		/// every group getter here.
		/// </summary>
		public relay.settings.encoding.encoding_t Get_RelaySettingsEncoding()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.encoding_t.Create(this.RequestPath, Expanded(Int32.MaxValue), tk, this.CreateAccessor(tk.remain), null);
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Group setters call Config without a prefix, and their path ends in a slash, here
		/// /settings/encoding/. Leaf setters instead pass the prefix to Config and use a path that
		/// ends in the setting name.
		/// </summary>
		public void Put_RelaySettingsEncoding(relay.settings.encoding.encoding_t encoding)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				encoding.Config(hash);
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads the vi_1920x1080_60i group through the group form of Create, so the request path
		/// and the Expanded value are passed here as well.
		/// </summary>
		public relay.settings.encoding.vi_1920x1080_60i_t Get_RelaySettingsEncodingVI_1920x1080_60i()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.vi_1920x1080_60i_t.Create(this.RequestPath, Expanded(Int32.MaxValue), tk, this.CreateAccessor(tk.remain), null);
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// This group setter writes every entry the object puts into the hash under the single path
		/// /settings/encoding/vi_1920x1080_60i/.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_60i(relay.settings.encoding.vi_1920x1080_60i_t vi_1920x1080_60i)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				vi_1920x1080_60i.Config(hash);
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// This leaf getter uses the subgroup path /settings/encoding/vi_1920x1080_60i/ as its
		/// prefix. The same encoding_format_t type is read under the 50i path further down.
		/// </summary>
		public relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_1920x1080_60iEncodingFormat()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.encoding_format_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_60i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// The encoding_format value is written under the 60i subgroup. Its Config prefix and its
		/// target path both begin with /settings/encoding/vi_1920x1080_60i/.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_60iEncodingFormat(relay.settings.encoding.encoding_format_t encoding_format)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				encoding_format.Config(hash, "/settings/encoding/vi_1920x1080_60i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/encoding_format");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/encoding_format");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads video_bitrate for the 60i subgroup. video_bitrate_t is the same type the 50i
		/// getter returns, and only the prefix differs.
		/// </summary>
		public relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_60iVideoBitrate()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.video_bitrate_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_60i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// The path ends in video_bitrate under the 60i subgroup. Config gets the subgroup prefix
		/// without the leaf name.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_60iVideoBitrate(relay.settings.encoding.video_bitrate_t video_bitrate)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				video_bitrate.Config(hash, "/settings/encoding/vi_1920x1080_60i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/video_bitrate");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/video_bitrate");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads audio_format under the 60i prefix using the single-setting Create signature.
		/// </summary>
		public relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_1920x1080_60iAudioFormat()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.audio_format_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_60i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Sets or tries audio_format for 60i. As in every setter here, the hash starts empty, so
		/// it contains only what Config adds.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_60iAudioFormat(relay.settings.encoding.audio_format_t audio_format)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				audio_format.Config(hash, "/settings/encoding/vi_1920x1080_60i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/audio_format");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/audio_format");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads audio_channels for the 60i subgroup.
		/// </summary>
		public relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_1920x1080_60iAudioChannels()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.audio_channels_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_60i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes audio_channels under the path /settings/encoding/vi_1920x1080_60i/audio_channels.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_60iAudioChannels(relay.settings.encoding.audio_channels_t audio_channels)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				audio_channels.Config(hash, "/settings/encoding/vi_1920x1080_60i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/audio_channels");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/audio_channels");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads audio_bitrate for the 60i subgroup. This is the last leaf getter of that subgroup
		/// in this file.
		/// </summary>
		public relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_60iAudioBitrate()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.audio_bitrate_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_60i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes audio_bitrate for 60i. The accessor is created with whatever time the TimeKeeper
		/// has left after Config has run.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_60iAudioBitrate(relay.settings.encoding.audio_bitrate_t audio_bitrate)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				audio_bitrate.Config(hash, "/settings/encoding/vi_1920x1080_60i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/audio_bitrate");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_60i/audio_bitrate");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads the vi_1920x1080_50i group with the same group Create signature that the 60i group
		/// uses.
		/// </summary>
		public relay.settings.encoding.vi_1920x1080_50i_t Get_RelaySettingsEncodingVI_1920x1080_50i()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.vi_1920x1080_50i_t.Create(this.RequestPath, Expanded(Int32.MaxValue), tk, this.CreateAccessor(tk.remain), null);
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Group setter for 50i. Config takes no prefix, and the path ends in a slash.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_50i(relay.settings.encoding.vi_1920x1080_50i_t vi_1920x1080_50i)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				vi_1920x1080_50i.Config(hash);
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// This getter differs from its 60i counterpart only in the prefix,
		/// /settings/encoding/vi_1920x1080_50i/.
		/// </summary>
		public relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_1920x1080_50iEncodingFormat()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.encoding_format_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_50i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// The 50i encoding_format setter. If the prefix and the path are copied from the 60i
		/// setter, both strings must change together.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_50iEncodingFormat(relay.settings.encoding.encoding_format_t encoding_format)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				encoding_format.Config(hash, "/settings/encoding/vi_1920x1080_50i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/encoding_format");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/encoding_format");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads video_bitrate under the 50i prefix.
		/// </summary>
		public relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_50iVideoBitrate()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.video_bitrate_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_50i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes video_bitrate for 50i, using SetConfig when Commit is set and TryConfig
		/// otherwise.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_50iVideoBitrate(relay.settings.encoding.video_bitrate_t video_bitrate)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				video_bitrate.Config(hash, "/settings/encoding/vi_1920x1080_50i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/video_bitrate");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/video_bitrate");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads audio_format under the 50i prefix.
		/// </summary>
		public relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_1920x1080_50iAudioFormat()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.audio_format_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_50i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes audio_format for 50i. As in every setter, a null body fails at Config before any
		/// accessor exists.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_50iAudioFormat(relay.settings.encoding.audio_format_t audio_format)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				audio_format.Config(hash, "/settings/encoding/vi_1920x1080_50i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/audio_format");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/audio_format");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads audio_channels under the 50i prefix.
		/// </summary>
		public relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_1920x1080_50iAudioChannels()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.audio_channels_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_50i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes audio_channels for 50i under its full leaf path.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_50iAudioChannels(relay.settings.encoding.audio_channels_t audio_channels)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				audio_channels.Config(hash, "/settings/encoding/vi_1920x1080_50i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/audio_channels");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/audio_channels");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads audio_bitrate under the 50i prefix.
		/// </summary>
		public relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_50iAudioBitrate()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.audio_bitrate_t.Create(tk, this.CreateAccessor(tk.remain), null, "/settings/encoding/vi_1920x1080_50i/");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Writes audio_bitrate for 50i. The path's final segment names the setting, and the Config
		/// prefix stops at the subgroup.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_1920x1080_50iAudioBitrate(relay.settings.encoding.audio_bitrate_t audio_bitrate)
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				var hash = new Hashtable();
				audio_bitrate.Config(hash, "/settings/encoding/vi_1920x1080_50i/");
				var accessor = this.CreateAccessor(tk.remain);
				if (this.Commit) accessor.SetConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/audio_bitrate");
				else accessor.TryConfig(tk.remain, hash, "/settings/encoding/vi_1920x1080_50i/audio_bitrate");
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}

		/// <summary>
		/// Reads the vi_1280x720_60p group through the group form of Create, passing RequestPath
		/// and Expanded(Int32.MaxValue) just like the 1080 group getters.
		/// </summary>
		public relay.settings.encoding.vi_1280x720_60p_t Get_RelaySettingsEncodingVI_1280x720_60p()
		{
			try {
				var tk = new TimeKeeper(this.RelayTimeout);
				return relay.settings.encoding.vi_1280x720_60p_t.Create(this.RequestPath, Expanded(Int32.MaxValue), tk, this.CreateAccessor(tk.remain), null);
			}
			catch (Exception ex) { throw this.CreateWebFaultException(ex); }
		}
		#endregion
	}
}
