/*
 * Exposes relay settings under /settings/encoding, /settings/HTTP_live0, /settings/HTTP_live1,
 * /settings/input and /settings/OSD as Get and Put operations on the partial Service class. Each
 * operation starts a TimeKeeper from RelayTimeout and passes its remaining time to CreateAccessor
 * and to the later accessor call, so one time budget covers the whole request. Get operations pass
 * the timer and accessor to a static Create on the settings type, which builds the returned value.
 * Put operations have the incoming object fill a Hashtable through Config, then send that table to
 * a settings path with SetConfig when Commit is true and TryConfig otherwise. Any exception is
 * rethrown as the result of CreateWebFaultException.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Activation;

using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
	public partial class Service : WebOperationHelper, IService
	{
		#region  /settings/encoding/vi_720x576_50i/...
		/// <summary>
		/// Writes the whole vi_720x576_50i group in one call. Config here takes no path prefix,
		/// unlike the single-field Put methods below, and the table goes to the group path with its
		/// trailing slash.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50i(relay.settings.encoding.vi_720x576_50i_t vi_720x576_50i)
		{
			try
			{
				// The timer starts before Config runs, so any time Config spends is deducted
				// before t.remain is read for the accessor.
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				vi_720x576_50i.Config(commandLine);

				// t.remain is read twice: once here and again for the config call. The second read
				// gets only what is left after the accessor is created. For example, if the budget
				// has 5 seconds left here and creating the accessor takes 2, the config call
				// receives about 3.
				IAccessor mcl = CreateAccessor(t.remain);
				{
					// Both branches pass the same timer, table and path, so a path change must be
					// made in both branches.
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/");
				}
			}
			catch (Exception ex)
			{
				// The throw keeps failures from returning normally: every error, including one
				// raised in Config or CreateAccessor, reaches the caller as the exception
				// CreateWebFaultException builds.
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// Reads only the encoding_format field of the group. Create gets the group prefix, not the
		/// field path, and uses it together with the timer and accessor to build the result.
		/// </summary>
		public relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_720x576_50iEncodingFormat()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                // The third argument is null in every Create call in this file. The field-level
                // types also take the parent prefix as a fourth argument.
                return relay.settings.encoding.encoding_format_t.Create(t, mcl, null, "/settings/encoding/vi_720x576_50i/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// For a single field, Config gets the group prefix ending in a slash, while the write
		/// target is that prefix plus the field name with no trailing slash. For example,
		/// "/settings/encoding/vi_720x576_50i/" becomes
		/// "/settings/encoding/vi_720x576_50i/encoding_format".
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50iEncodingFormat(relay.settings.encoding.encoding_format_t encoding_format)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				// The same prefix given to Get's Create is given here, so one encoding_format_t
				// type can serve any group that supplies a prefix.
				encoding_format.Config(commandLine, "/settings/encoding/vi_720x576_50i/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/encoding_format");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/encoding_format");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// Follows the encoding_format read pattern, but builds a video_bitrate_t from the same
		/// group prefix.
		/// </summary>
		public relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_720x576_50iVideoBitrate()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.video_bitrate_t.Create(t, mcl, null, "/settings/encoding/vi_720x576_50i/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Fills the table through video_bitrate.Config with the group prefix, then targets the
		/// video_bitrate path under that group.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50iVideoBitrate(relay.settings.encoding.video_bitrate_t video_bitrate)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				video_bitrate.Config(commandLine, "/settings/encoding/vi_720x576_50i/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/video_bitrate");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/video_bitrate");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// Reads the aspect ratio field with the group prefix, like the other vi_720x576_50i field
		/// getters.
		/// </summary>
		public relay.settings.encoding.video_aspect_ratio_t Get_RelaySettingsEncodingVI_720x576_50iVideoAspectRatio()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.video_aspect_ratio_t.Create(t, mcl, null, "/settings/encoding/vi_720x576_50i/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes only video_aspect_ratio. The Config prefix and the target path must name the same
		/// group, or the table is built for one group and sent to another.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50iVideoAspectRatio(relay.settings.encoding.video_aspect_ratio_t video_aspect_ratio)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				video_aspect_ratio.Config(commandLine, "/settings/encoding/vi_720x576_50i/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/video_aspect_ratio");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/video_aspect_ratio");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// Reads the audio_format field of the vi_720x576_50i group through the shared Create
		/// pattern.
		/// </summary>
		public relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_720x576_50iAudioFormat()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.audio_format_t.Create(t, mcl, null, "/settings/encoding/vi_720x576_50i/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes audio_format. The target path ends in the field name and has no trailing slash,
		/// unlike the group-level Put.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50iAudioFormat(relay.settings.encoding.audio_format_t audio_format)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				audio_format.Config(commandLine, "/settings/encoding/vi_720x576_50i/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/audio_format");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/audio_format");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// This reads the encoding group's audio_channels_t. The input section below has its own
		/// audio_channels_t with a fixed path.
		/// </summary>
		public relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_720x576_50iAudioChannels()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.audio_channels_t.Create(t, mcl, null, "/settings/encoding/vi_720x576_50i/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the encoding group's audio_channels field through the prefixed Config overload.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50iAudioChannels(relay.settings.encoding.audio_channels_t audio_channels)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				audio_channels.Config(commandLine, "/settings/encoding/vi_720x576_50i/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/audio_channels");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/audio_channels");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// Reads audio_bitrate, the last field in the vi_720x576_50i region, with the same group
		/// prefix.
		/// </summary>
		public relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_720x576_50iAudioBitrate()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.audio_bitrate_t.Create(t, mcl, null, "/settings/encoding/vi_720x576_50i/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes audio_bitrate. Commit alone chooses SetConfig or TryConfig, as in every other
		/// Put.
		/// </summary>
		public void Put_RelaySettingsEncodingVI_720x576_50iAudioBitrate(relay.settings.encoding.audio_bitrate_t audio_bitrate)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				audio_bitrate.Config(commandLine, "/settings/encoding/vi_720x576_50i/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/audio_bitrate");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/vi_720x576_50i/audio_bitrate");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/encoding/TS_packet_type/
		/// <summary>
		/// TS_packet_type is not under a resolution group, so Create takes no prefix argument. The
		/// path lives inside the type, and Put targets the fixed path
		/// /settings/encoding/TS_packet_type.
		/// </summary>
		public relay.settings.encoding.TS_packet_type_t Get_RelaySettingsTSPacketType()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.TS_packet_type_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Config takes no prefix here because the setting has one fixed location rather than one
		/// per group.
		/// </summary>
		public void Put_RelaySettingsTSPacketType(relay.settings.encoding.TS_packet_type_t TS_packet_type)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				// The table filled here goes unchanged to the fixed TS_packet_type path in either
				// branch below.
				TS_packet_type.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/TS_packet_type");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/TS_packet_type");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/encoding/closed_GOP/
		/// <summary>
		/// Reads closed_GOP through the no-prefix Create, like TS_packet_type.
		/// </summary>
		public relay.settings.encoding.closed_GOP_t Get_RelaySettingsClosedGOP()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.closed_GOP_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes closed_GOP to its fixed path under /settings/encoding. Config gets no prefix.
		/// </summary>
		public void Put_RelaySettingsClosedGOP(relay.settings.encoding.closed_GOP_t closed_GOP)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				closed_GOP.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/closed_GOP");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/closed_GOP");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/encoding/add_null_packets/
		/// <summary>
		/// Reads add_null_packets with the no-prefix Create form.
		/// </summary>
		public relay.settings.encoding.add_null_packets_t Get_RelaySettingsAddNullPackets()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.encoding.add_null_packets_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes add_null_packets to /settings/encoding/add_null_packets, using the same
		/// Commit-driven choice as the other Put methods.
		/// </summary>
		public void Put_RelaySettingsAddNullPackets(relay.settings.encoding.add_null_packets_t add_null_packets)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				add_null_packets.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/encoding/add_null_packets");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/encoding/add_null_packets");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/HTTP_live0/...
		/// <summary>
		/// Reads the whole HTTP_live0 subtree. Unlike the field getters, Create also receives
		/// RequestPath and the result of Expanded(Int32.MaxValue), passed ahead of the timer and
		/// accessor.
		/// </summary>
		public relay.settings.HTTP_live.HTTP_live0_t Get_RelaySettingsHTTPLive0()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.HTTP_live.HTTP_live0_t.Create(RequestPath, Expanded(Int32.MaxValue), t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the whole HTTP_live0 subtree. The target path keeps its trailing slash, as
		/// group-level Puts do here.
		/// </summary>
		public void Put_RelaySettingsHTTPLive0(relay.settings.HTTP_live.HTTP_live0_t HTTP_live0)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				HTTP_live0.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/HTTP_live0/");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/HTTP_live0/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// URL_t serves both HTTP_live0 and HTTP_live1. The prefix passed to Create alone decides
		/// which one is read.
		/// </summary>
		public relay.settings.HTTP_live.URL_t Get_RelaySettingsHTTPLive0URL()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.HTTP_live.URL_t.Create(t, mcl, null, "/settings/HTTP_live0/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Config gets "/settings/HTTP_live0/" and the write goes to "/settings/HTTP_live0/URL".
		/// Passing the HTTP_live1 prefix here would build the table for the other slot.
		/// </summary>
		public void Put_RelaySettingsHTTPLive0URL(relay.settings.HTTP_live.URL_t URL)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				URL.Config(commandLine, "/settings/HTTP_live0/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/HTTP_live0/URL");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/HTTP_live0/URL");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/HTTP_live1/...
		/// <summary>
		/// Same as the HTTP_live0 subtree read, but uses the HTTP_live1_t type.
		/// </summary>
		public relay.settings.HTTP_live.HTTP_live1_t Get_RelaySettingsHTTPLive1()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.HTTP_live.HTTP_live1_t.Create(RequestPath, Expanded(Int32.MaxValue), t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the HTTP_live1 subtree to "/settings/HTTP_live1/" with its trailing slash.
		/// </summary>
		public void Put_RelaySettingsHTTPLive1(relay.settings.HTTP_live.HTTP_live1_t HTTP_live1)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				HTTP_live1.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/HTTP_live1/");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/HTTP_live1/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		/// <summary>
		/// Reads the HTTP_live1 URL by giving the shared URL_t.Create the HTTP_live1 prefix.
		/// </summary>
		public relay.settings.HTTP_live.URL_t Get_RelaySettingsHTTPLive1URL()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.HTTP_live.URL_t.Create(t, mcl, null, "/settings/HTTP_live1/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Mirrors the HTTP_live0 URL write, with "/settings/HTTP_live1/" as both the Config prefix
		/// and the base of the target path.
		/// </summary>
		public void Put_RelaySettingsHTTPLive1URL(relay.settings.HTTP_live.URL_t URL)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				URL.Config(commandLine, "/settings/HTTP_live1/");

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/HTTP_live1/URL");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/HTTP_live1/URL");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/input/...
		/// <summary>
		/// Reads the whole input subtree, using the RequestPath and Expanded(Int32.MaxValue) form
		/// of Create.
		/// </summary>
		public relay.settings.input.input_t Get_RelaySettingsInput()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.input.input_t.Create(RequestPath, Expanded(Int32.MaxValue), t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the input subtree. Config takes no prefix and the target is "/settings/input/".
		/// </summary>
		public void Put_RelaySettingsInput(relay.settings.input.input_t input)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				input.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/input/");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/input/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/input/video_port/
		/// <summary>
		/// The input-section field types use the no-prefix Create, because each has only one
		/// location.
		/// </summary>
		public relay.settings.input.video_port_t Get_RelaySettingsInputVideoPort()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.input.video_port_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes video_port to the fixed path /settings/input/video_port.
		/// </summary>
		public void Put_RelaySettingsInputVideoPort(relay.settings.input.video_port_t video_port)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				video_port.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/input/video_port");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/input/video_port");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/input/audio_channels/
		/// <summary>
		/// Reads the input audio_channels_t, a different type from the encoding group's
		/// audio_channels_t, through the no-prefix Create.
		/// </summary>
		public relay.settings.input.audio_channels_t Get_RelaySettingsInputAudioChannels()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.input.audio_channels_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the input audio channel setting. Because of the fixed path, this never touches
		/// the encoding group's audio_channels.
		/// </summary>
		public void Put_RelaySettingsInputAudioChannels(relay.settings.input.audio_channels_t audio_channels)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				audio_channels.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/input/audio_channels");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/input/audio_channels");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/input/video_frame_during_no_signal/
		/// <summary>
		/// Reads the video_frame_during_no_signal setting through the no-prefix Create.
		/// </summary>
		public relay.settings.input.video_frame_during_no_signal_t Get_RelaySettingsInputVideoFrameDuringNoSignal()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.input.video_frame_during_no_signal_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes video_frame_during_no_signal to its fixed path under /settings/input.
		/// </summary>
		public void Put_RelaySettingsInputVideoFrameDuringNoSignal(relay.settings.input.video_frame_during_no_signal_t video_frame_during_no_signal)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				video_frame_during_no_signal.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/input/video_frame_during_no_signal");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/input/video_frame_during_no_signal");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/input/NTSC_setup_level/
		/// <summary>
		/// Reads NTSC_setup_level through the no-prefix Create.
		/// </summary>
		public relay.settings.input.NTSC_setup_level_t Get_RelaySettingsInputNTSCSetupLevel()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.input.NTSC_setup_level_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes NTSC_setup_level. Its Config call and target path follow the same fixed-path
		/// pattern as the other input fields.
		/// </summary>
		public void Put_RelaySettingsInputNTSCSetupLevel(relay.settings.input.NTSC_setup_level_t NTSC_setup_level)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				NTSC_setup_level.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/input/NTSC_setup_level");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/input/NTSC_setup_level");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/OSD/...
		/// <summary>
		/// Reads the whole OSD subtree with RequestPath and Expanded(Int32.MaxValue), like the
		/// other subtree getters.
		/// </summary>
		public relay.settings.OSD.OSD_t Get_RelaySettingsOSD()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.OSD.OSD_t.Create(RequestPath, Expanded(Int32.MaxValue), t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the OSD subtree to "/settings/OSD/". The clock settings below have their own Put
		/// methods with narrower paths.
		/// </summary>
		public void Put_RelaySettingsOSD(relay.settings.OSD.OSD_t OSD)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				OSD.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/OSD/");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/OSD/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/OSD/clock/...
		/// <summary>
		/// clock is a subtree inside OSD, so it uses the RequestPath and Expanded form of Create,
		/// not the field form.
		/// </summary>
		public relay.settings.OSD.clock_t Get_RelaySettingsClock()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.OSD.clock_t.Create(RequestPath, Expanded(Int32.MaxValue), t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes the clock subtree to "/settings/OSD/clock/", a narrower target than the whole-OSD
		/// Put.
		/// </summary>
		public void Put_RelaySettingsClock(relay.settings.OSD.clock_t clock)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				clock.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/OSD/clock/");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/OSD/clock/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/OSD/clock/date_format/
		/// <summary>
		/// Reads date_format through the no-prefix Create. Its path sits below the clock subtree.
		/// </summary>
		public relay.settings.OSD.date_format_t Get_RelaySettingsClockDateFormat()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.OSD.date_format_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes date_format to /settings/OSD/clock/date_format through the Commit-driven choice.
		/// </summary>
		public void Put_RelaySettingsClockDateFormat(relay.settings.OSD.date_format_t date_format)
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);
				Hashtable commandLine = new Hashtable();
				date_format.Config(commandLine);

				IAccessor mcl = CreateAccessor(t.remain);
				{
					if(Commit)
						mcl.SetConfig(t.remain, commandLine, "/settings/OSD/clock/date_format");
					else
						mcl.TryConfig(t.remain, commandLine, "/settings/OSD/clock/date_format");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
	    }

		#endregion
		#region  /settings/OSD/clock/time_format/
		/// <summary>
		/// Reads time_format through the no-prefix Create, the same way as date_format.
		/// </summary>
		public relay.settings.OSD.time_format_t Get_RelaySettingsClockTimeFormat()
		{
			try
			{
				TimeKeeper t = new TimeKeeper(RelayTimeout);

				IAccessor mcl = CreateAccessor(t.remain);
                return relay.settings.OSD.time_format_t.Create(t, mcl, null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        #endregion
    }
}
