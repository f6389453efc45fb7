/*
 * Exposes encoding settings for several video input formats as web operations, each of which reads
 * or writes one settings subtree through an IAccessor. Every operation runs the same sequence: it
 * starts a TimeKeeper from RelayTimeout, creates an accessor with the time that keeper reports as
 * remaining, and then does its work. Readers call a settings type's static Create. Writers let the
 * incoming value fill a fresh Hashtable and pass it to SetConfig or TryConfig, and the shared
 * Commit flag chooses between those two calls. Any exception from these steps is rethrown as the
 * result of CreateWebFaultException.
 */
using System;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using SELREVIO.version_1_1.relay.settings.encoding;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes the whole vi_1280x720_60p subtree in one call. The single-field writers further
        /// down pass a path prefix to Config, but here Config takes only the table. The target path
        /// ends in a slash, so the accessor is pointed at the format node rather than at one leaf.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_60p(vi_1280x720_60p_t vi_1280x720_60p)
        {
            // The try block covers creating the keeper and the accessor as well as the write. A
            // failure to obtain an accessor and a rejected configuration therefore leave through
            // the same fault conversion.
            try
            {
                // One TimeKeeper spans the whole operation. Its remain value is read again for
                // CreateAccessor and again for the write rather than captured once. Each step gets
                // whatever the keeper reports at that moment, instead of being handed RelayTimeout
                // directly.
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The Hashtable is created per request and starts empty, so it holds only the
                // entries Config adds for this call. Nothing from an earlier request can carry
                // over.
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                // Config copies the incoming object's settings into the table. If the request body
                // deserialized to null, this instance call throws, and the catch below turns the
                // exception into a web fault.
                vi_1280x720_60p.Config(config);
                // The accessor is created only after the table is built. A value whose Config
                // throws never causes an accessor to be opened.
                IAccessor accessor = CreateAccessor(tk.remain);
                // Both branches receive the same remaining time, table and path. The Commit flag
                // only decides whether SetConfig or TryConfig runs on the accessor.
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/");
            }
            catch (Exception ex)
            {
                // Every exception type is caught here, including any thrown by TimeKeeper or
                // CreateAccessor. The converted exception is always thrown, so after a failure the
                // method never completes normally.
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads only the encoding_format field of the 1280x720 60p format. Create is given the
        /// TimeKeeper object itself rather than a remain value, together with an accessor already
        /// created with the remaining time. It also gets a null argument and the format prefix
        /// ending in a slash.
        /// </summary>
        public encoding_format_t Get_RelaySettingsEncodingVI_1280x720_60pEncodingFormat()
        {
            // Same error path as the writers: whatever Create or CreateAccessor throws is
            // converted, and no partial result is returned.
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // For this field the prefix is "/settings/encoding/vi_1280x720_60p/". Readers for
                // the other formats use the same string shape with their own format name in place.
                return encoding_format_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_60p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes a single field. Config receives the format prefix, while the accessor receives
        /// that prefix plus "encoding_format" with no trailing slash. For example,
        /// "/settings/encoding/vi_1280x720_60p/" and "encoding_format" give
        /// "/settings/encoding/vi_1280x720_60p/encoding_format" as the write target.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_60pEncodingFormat(encoding_format_t encoding_format)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                // The prefix given to Config and the leaf path given to SetConfig or TryConfig
                // name the same format. When editing or copying this method, change both strings
                // together.
                encoding_format.Config(config, "/settings/encoding/vi_1280x720_60p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // Commit picks SetConfig; otherwise TryConfig is called with identical arguments.
                // The leaf path here is the one difference from the whole-format writer.
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/encoding_format");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/encoding_format");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads video_bitrate for 1280x720 60p. The steps are the same as the encoding format
        /// reader, and only the settings type whose Create builds the result differs.
        /// </summary>
        public video_bitrate_t Get_RelaySettingsEncodingVI_1280x720_60pVideoBitrate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The same four arguments in the same order as every other field reader: keeper,
                // fresh accessor, null, and the format prefix.
                return video_bitrate_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_60p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes video_bitrate alone. The table is filled under the format prefix and the write
        /// targets the ".../video_bitrate" leaf.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_60pVideoBitrate(video_bitrate_t video_bitrate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                video_bitrate.Config(config, "/settings/encoding/vi_1280x720_60p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // When Commit is false the same table and path go to TryConfig instead of
                // SetConfig.
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/video_bitrate");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/video_bitrate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the audio_format field of 1280x720 60p through audio_format_t.Create, under the
        /// same timeout and fault handling.
        /// </summary>
        public audio_format_t Get_RelaySettingsEncodingVI_1280x720_60pAudioFormat()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_format_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_60p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_format alone. The table is filled under the 60p prefix and then sent to the
        /// ".../audio_format" leaf.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_60pAudioFormat(audio_format_t audio_format)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_format.Config(config, "/settings/encoding/vi_1280x720_60p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/audio_format");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/audio_format");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_channels for 1280x720 60p. The result comes entirely from
        /// audio_channels_t.Create.
        /// </summary>
        public audio_channels_t Get_RelaySettingsEncodingVI_1280x720_60pAudioChannels()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_channels_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_60p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_channels alone. A null argument fails at Config and is reported through
        /// CreateWebFaultException.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_60pAudioChannels(audio_channels_t audio_channels)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_channels.Config(config, "/settings/encoding/vi_1280x720_60p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/audio_channels");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/audio_channels");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_bitrate for 1280x720 60p with the shared field-reader argument pattern.
        /// </summary>
        public audio_bitrate_t Get_RelaySettingsEncodingVI_1280x720_60pAudioBitrate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_bitrate_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_60p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_bitrate alone. The table is filled under the prefix and the leaf path ends
        /// in "audio_bitrate" without a slash.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_60pAudioBitrate(audio_bitrate_t audio_bitrate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_bitrate.Config(config, "/settings/encoding/vi_1280x720_60p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/audio_bitrate");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_60p/audio_bitrate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole vi_1280x720_50p format. Its Create takes different arguments from the
        /// field readers: RequestPath and Expanded(int.MaxValue) come first, then the keeper, the
        /// accessor and null. No format prefix string is passed.
        /// </summary>
        public vi_1280x720_50p_t Get_RelaySettingsEncodingVI_1280x720_50p()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // Expanded is called with int.MaxValue, the largest int value. What it returns
                // from that argument is decided inside Expanded, and RequestPath is passed through
                // unchanged.
                return vi_1280x720_50p_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes the whole 1280x720 50p subtree. The pattern matches the 60p whole-format writer,
        /// with this format's node as target.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_50p(vi_1280x720_50p_t vi_1280x720_50p)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                // Config without a prefix, as in every whole-format writer. Only the field writers
                // pass a prefix string.
                vi_1280x720_50p.Config(config);
                IAccessor accessor = CreateAccessor(tk.remain);
                // The target ends in a slash because it names the format node. The field writers
                // for this format append a leaf name to the same string.
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads encoding_format for 1280x720 50p. It differs from the 60p reader only in the
        /// prefix string.
        /// </summary>
        public encoding_format_t Get_RelaySettingsEncodingVI_1280x720_50pEncodingFormat()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return encoding_format_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_50p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes encoding_format for 50p. Config gets "/settings/encoding/vi_1280x720_50p/" and
        /// the write goes to that prefix plus "encoding_format".
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_50pEncodingFormat(encoding_format_t encoding_format)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                encoding_format.Config(config, "/settings/encoding/vi_1280x720_50p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/encoding_format");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/encoding_format");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads video_bitrate for 1280x720 50p through video_bitrate_t.Create.
        /// </summary>
        public video_bitrate_t Get_RelaySettingsEncodingVI_1280x720_50pVideoBitrate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return video_bitrate_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_50p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes video_bitrate for 50p. The same keeper supplies the remaining time to both
        /// CreateAccessor and the write call.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_50pVideoBitrate(video_bitrate_t video_bitrate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                video_bitrate.Config(config, "/settings/encoding/vi_1280x720_50p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/video_bitrate");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/video_bitrate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_format for 1280x720 50p.
        /// </summary>
        public audio_format_t Get_RelaySettingsEncodingVI_1280x720_50pAudioFormat()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_format_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_50p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_format for 50p. Commit selects SetConfig; otherwise TryConfig receives the
        /// same arguments.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_50pAudioFormat(audio_format_t audio_format)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_format.Config(config, "/settings/encoding/vi_1280x720_50p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/audio_format");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/audio_format");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_channels for 1280x720 50p.
        /// </summary>
        public audio_channels_t Get_RelaySettingsEncodingVI_1280x720_50pAudioChannels()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_channels_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_50p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_channels for 50p to the ".../audio_channels" leaf.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_50pAudioChannels(audio_channels_t audio_channels)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_channels.Config(config, "/settings/encoding/vi_1280x720_50p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/audio_channels");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/audio_channels");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_bitrate for 1280x720 50p.
        /// </summary>
        public audio_bitrate_t Get_RelaySettingsEncodingVI_1280x720_50pAudioBitrate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_bitrate_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_1280x720_50p/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_bitrate for 50p. A fresh, empty table is filled only by
        /// audio_bitrate.Config.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_1280x720_50pAudioBitrate(audio_bitrate_t audio_bitrate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_bitrate.Config(config, "/settings/encoding/vi_1280x720_50p/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/audio_bitrate");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_1280x720_50p/audio_bitrate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole vi_720x480_60i format with the same RequestPath and
        /// Expanded(int.MaxValue) arguments as the 50p whole-format reader.
        /// </summary>
        public vi_720x480_60i_t Get_RelaySettingsEncodingVI_720x480_60i()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The argument order differs from the field readers. Here the keeper is third and
                // there is no prefix argument; in the field readers the keeper is first and the
                // prefix is last.
                return vi_720x480_60i_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes the whole 720x480 60i subtree to "/settings/encoding/vi_720x480_60i/" from a
        /// table filled by Config with no prefix.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60i(vi_720x480_60i_t vi_720x480_60i)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                vi_720x480_60i.Config(config);
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads encoding_format for 720x480 60i, using that format's prefix.
        /// </summary>
        public encoding_format_t Get_RelaySettingsEncodingVI_720x480_60iEncodingFormat()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return encoding_format_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes encoding_format for 60i. The prefix for Config and the leaf path for the accessor
        /// both name vi_720x480_60i.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iEncodingFormat(encoding_format_t encoding_format)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                encoding_format.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/encoding_format");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/encoding_format");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads video_bitrate for 720x480 60i.
        /// </summary>
        public video_bitrate_t Get_RelaySettingsEncodingVI_720x480_60iVideoBitrate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return video_bitrate_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes video_bitrate for 60i to the ".../video_bitrate" leaf.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iVideoBitrate(video_bitrate_t video_bitrate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                video_bitrate.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/video_bitrate");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/video_bitrate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Of the formats handled here, only 720x480 60i has operations for video_aspect_ratio and
        /// closed_caption_data_packetization. This reader follows the usual field pattern.
        /// </summary>
        public video_aspect_ratio_t Get_RelaySettingsEncodingVI_720x480_60iVideoAspectRatio()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return video_aspect_ratio_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes video_aspect_ratio alone. Config gets the format prefix and the write targets
        /// "/settings/encoding/vi_720x480_60i/video_aspect_ratio".
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iVideoAspectRatio(video_aspect_ratio_t video_aspect_ratio)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                video_aspect_ratio.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // The leaf name here is "video_aspect_ratio". It must be spelled the same way if
                // another format gains this setting.
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/video_aspect_ratio");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/video_aspect_ratio");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_format for 720x480 60i.
        /// </summary>
        public audio_format_t Get_RelaySettingsEncodingVI_720x480_60iAudioFormat()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_format_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_format for 60i under the same timeout budget and fault handling as the
        /// other writers.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iAudioFormat(audio_format_t audio_format)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_format.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/audio_format");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/audio_format");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_channels for 720x480 60i.
        /// </summary>
        public audio_channels_t Get_RelaySettingsEncodingVI_720x480_60iAudioChannels()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_channels_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_channels for 60i to the ".../audio_channels" leaf.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iAudioChannels(audio_channels_t audio_channels)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_channels.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/audio_channels");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/audio_channels");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads audio_bitrate for 720x480 60i.
        /// </summary>
        public audio_bitrate_t Get_RelaySettingsEncodingVI_720x480_60iAudioBitrate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return audio_bitrate_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes audio_bitrate for 60i. TryConfig is used instead of SetConfig whenever Commit is
        /// false.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iAudioBitrate(audio_bitrate_t audio_bitrate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                audio_bitrate.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/audio_bitrate");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/audio_bitrate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads closed_caption_data_packetization for 720x480 60i. Like the other field readers,
        /// it passes the keeper, a fresh accessor, null and the format prefix to Create.
        /// </summary>
        public closed_caption_data_packetization_t Get_RelaySettingsEncodingVI_720x480_60iClosedCaptionDataPacketization()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return closed_caption_data_packetization_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/encoding/vi_720x480_60i/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes closed_caption_data_packetization alone. The table is filled under the 60i prefix
        /// and written to the leaf of that name.
        /// </summary>
        public void Put_RelaySettingsEncodingVI_720x480_60iClosedCaptionDataPacketization(closed_caption_data_packetization_t closed_caption_data_packetization)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable();
                closed_caption_data_packetization.Config(config, "/settings/encoding/vi_720x480_60i/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // The leaf path is the format prefix plus "closed_caption_data_packetization".
                // Keep it aligned with the prefix handed to Config above.
                if (Commit) accessor.SetConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/closed_caption_data_packetization");
                else accessor.TryConfig(tk.remain, config, "/settings/encoding/vi_720x480_60i/closed_caption_data_packetization");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole vi_720x576_50i format using the whole-format pattern: RequestPath,
        /// Expanded(int.MaxValue), keeper, accessor and null.
        /// </summary>
        public vi_720x576_50i_t Get_RelaySettingsEncodingVI_720x576_50i()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // As in the other whole-format readers, no prefix string is passed, and the built
                // object comes back to the caller as the response.
                return vi_720x576_50i_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
    }
}
