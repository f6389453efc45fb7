/*
 * Exposes relay channel settings for channels 88 to 95 as web operations that read or write a
 * whole channel, its title or its URL under a prefix of the form
 * /settings/channel/contents/ch_NN/. Each operation builds its own TimeKeeper from RelayTimeout
 * and passes its remain value to CreateAccessor and to the accessor's calls. The settings types do
 * the work themselves: Create reads a value, and Config serializes one into a Hashtable. Writes go
 * to SetConfig when Commit is set and to TryConfig otherwise, with the same table and prefix
 * either way. Any exception is rethrown as the result of CreateWebFaultException, so a caller
 * never gets a partial result.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Reflection.Emit;
using SELREVIO;
using SELREVIO.version_1_1.relay.settings.channel;

namespace SELREVIO.version_1_1
{
	public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes a whole channel 88 object in one request. The object fills the table through
        /// Config(config) with no prefix argument, unlike the title and URL writers, which are
        /// handed the channel prefix to key their entries with.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_88(ch_88_t ch_88)
        {
            // The try covers every step, including the TimeKeeper, Config and the accessor. A null
            // ch_88 throws NullReferenceException at the Config call, and that error also reaches
            // the client as a web fault.
            try
            {
                // This TimeKeeper belongs to this request only. Its remain property is read again
                // at each later use, so CreateAccessor and the write each get the value current at
                // that moment rather than one captured figure.
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                // A new, empty table for every request, so no entries from an earlier call are
                // carried over.
                var config = new Hashtable();
                ch_88.Config(config);
                // The accessor is created only after Config has returned, so an exception while
                // the table is being built stops the method before any accessor exists.
                var a = CreateAccessor(tk.remain);
                // Commit picks the call, and both branches get the same table and prefix. The
                // prefix literal is written once per branch, so both copies must name ch_88 for
                // this channel to be the target in either mode.
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_88/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_88/");
            }
            catch (Exception ex)
            {
                // The method is void, so the only way out on failure is this throw. The caught
                // exception is passed to CreateWebFaultException, and the resulting fault is what
                // is thrown.
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads only the title of channel 88 and returns the result of title_t.Create unchanged.
        /// Create receives the TimeKeeper, a fresh accessor, null and the channel prefix.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_88Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                // Arguments are evaluated left to right, so tk.remain is read for CreateAccessor
                // before Create runs. tk itself is passed alongside the accessor built from it.
                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_88/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// The title's Config is given the channel prefix, and the same string is then passed again
        /// to SetConfig or TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_88Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_88/");
                var a = CreateAccessor(tk.remain);
                // Same branch as the whole-channel writer, but the table now holds only what
                // title.Config added under the ch_88 prefix.
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_88/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_88/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same shape as the title reader, but built with URL_t. The prefix string is the only
        /// thing tying this call to channel 88.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_88URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_88/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// The parameter named URL is a URL_t instance, and URL.Config is an instance call on it. A
        /// null body fails at that call and is turned into a fault.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_88URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_88/");
                var a = CreateAccessor(tk.remain);
                // With Commit false this becomes a.TryConfig(tk.remain, config,
                // "/settings/channel/contents/ch_88/"), using the same table URL.Config just
                // filled.
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_88/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_88/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the whole channel 89 object. Unlike the title and URL readers, Create gets
        /// RequestPath and Expanded(Int32.MaxValue) and no prefix literal, so the only
        /// channel-specific part here is the type ch_89_t.
        /// </summary>
        public ch_89_t Get_RelaySettingsChannelContentsCh_89()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                // Int32.MaxValue, 2147483647, is the largest int and is passed to Expanded as it
                // is. Left-to-right evaluation runs Expanded before remain is read for
                // CreateAccessor.
                return ch_89_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 89. It is laid out like the channel 88 writer, with
        /// ch_89 in the type, the parameter and both prefix literals.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_89(ch_89_t ch_89)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_89.Config(config);
                var a = CreateAccessor(tk.remain);
                // Both branches must carry the ch_89 prefix. If only one were changed, commit and
                // non-commit requests would address different channels.
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_89/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_89/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 89. It follows the same order as the channel 88 reader: first
        /// the TimeKeeper, then the accessor from its remain, then Create with a null third
        /// argument and the prefix.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_89Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_89/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title writer for channel 89. The prefix appears three times, once in title.Config and
        /// once in each accessor branch.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_89Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_89/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_89/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_89/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL reader for channel 89. Any exception from the TimeKeeper, CreateAccessor or
        /// URL_t.Create ends in the catch below.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_89URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_89/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL writer for channel 89. For example, with Commit true it calls URL.Config(config,
        /// "/settings/channel/contents/ch_89/") and then a.SetConfig(tk.remain, config,
        /// "/settings/channel/contents/ch_89/").
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_89URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_89/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_89/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_89/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel reader for channel 90. RequestPath is passed as it is, so the object
        /// Create builds is shaped by the request as well as by the type ch_90_t.
        /// </summary>
        public ch_90_t Get_RelaySettingsChannelContentsCh_90()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return ch_90_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 90. The body's own Config decides every entry in the
        /// table, because no prefix is supplied here.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_90(ch_90_t ch_90)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_90.Config(config);
                var a = CreateAccessor(tk.remain);
                // The accessor is created just before this branch, so whichever call runs gets a
                // remain value read after the table was built.
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_90/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_90/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 90. The null argument is passed in the same position as in
        /// every other reader in this class.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_90Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_90/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title writer for channel 90. A null title throws at title.Config, before any accessor is
        /// created.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_90Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_90/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_90/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_90/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL reader for channel 90. Only the ch_90 prefix separates it from the readers of the
        /// other channels.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_90URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_90/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL writer for channel 90. The table holds only the entries URL.Config adds, so this
        /// request writes just the URL part of the channel.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_90URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_90/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_90/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_90/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel reader for channel 91. It uses the same RequestPath and
        /// Expanded(Int32.MaxValue) inputs as every other whole-channel reader.
        /// </summary>
        public ch_91_t Get_RelaySettingsChannelContentsCh_91()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return ch_91_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 91. Config(config) is called without a prefix, so
        /// ch_91_t itself must produce keys that fit under the ch_91 prefix given to the accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_91(ch_91_t ch_91)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_91.Config(config);
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_91/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_91/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 91. A new TimeKeeper and accessor are made for each call, and
        /// neither outlives the method.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_91Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_91/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title writer for channel 91. The prefix in title.Config and in both branches all read
        /// ch_91.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_91Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_91/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_91/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_91/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL reader for channel 91. It returns whatever URL_t.Create produces, with no further
        /// checks.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_91URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_91/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL writer for channel 91. Config and the accessor call share one table, so the entries
        /// written are exactly those URL.Config added.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_91URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_91/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_91/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_91/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel reader for channel 92. The channel is chosen by the type ch_92_t alone,
        /// because no prefix literal is passed.
        /// </summary>
        public ch_92_t Get_RelaySettingsChannelContentsCh_92()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return ch_92_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 92. The steps run in a fixed order: TimeKeeper, table,
        /// Config, accessor, then SetConfig or TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_92(ch_92_t ch_92)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_92.Config(config);
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_92/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_92/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 92. It passes the prefix "/settings/channel/contents/ch_92/",
        /// including the trailing slash used by every path in this class.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_92Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_92/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title writer for channel 92. Commit is read once, at the branch, after the table and
        /// accessor already exist.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_92Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_92/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_92/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_92/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL reader for channel 92. Any failure is wrapped by CreateWebFaultException and thrown,
        /// so nothing is returned on error.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_92URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_92/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL writer for channel 92. For example, with Commit false it calls URL.Config(config,
        /// "/settings/channel/contents/ch_92/") and then a.TryConfig(tk.remain, config,
        /// "/settings/channel/contents/ch_92/").
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_92URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_92/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_92/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_92/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel reader for channel 93. Its structure is the same as the readers for
        /// channels 89 to 92.
        /// </summary>
        public ch_93_t Get_RelaySettingsChannelContentsCh_93()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return ch_93_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 93. A null ch_93 fails at Config and becomes a web
        /// fault.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_93(ch_93_t ch_93)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_93.Config(config);
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_93/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_93/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 93. The accessor is built from tk.remain just before Create is
        /// called.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_93Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_93/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title writer for channel 93. The ch_93 prefix must match across all three uses for the
        /// title to land under this channel.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_93Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_93/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_93/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_93/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL reader for channel 93. It mirrors the title reader, using URL_t instead of title_t.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_93URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_93/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL writer for channel 93. The fresh table means an empty or partial URL body writes
        /// only what its Config adds.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_93URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_93/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_93/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_93/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel reader for channel 94. Expanded is given Int32.MaxValue, the same argument
        /// every whole-channel reader here uses.
        /// </summary>
        public ch_94_t Get_RelaySettingsChannelContentsCh_94()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return ch_94_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 94. The prefix handed to the accessor comes from the
        /// literal, not from the body, so the body cannot redirect the write to another channel's
        /// prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_94(ch_94_t ch_94)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_94.Config(config);
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_94/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_94/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 94. Both tk and the accessor built from tk.remain go to
        /// title_t.Create.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_94Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_94/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title writer for channel 94. Each mode sends the same table and prefix, so the two
        /// branches differ only in the accessor method called.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_94Title(title_t title)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                title.Config(config, "/settings/channel/contents/ch_94/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_94/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_94/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL reader for channel 94. The returned object comes straight from URL_t.Create.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_94URL()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_94/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// URL writer for channel 94. The prefix literal appears three times, like in every URL
        /// writer in this class.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_94URL(URL_t URL)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                URL.Config(config, "/settings/channel/contents/ch_94/");
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_94/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_94/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel reader for channel 95. It takes the same inputs as the other whole-channel
        /// readers, with ch_95_t as the type.
        /// </summary>
        public ch_95_t Get_RelaySettingsChannelContentsCh_95()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return ch_95_t.Create(RequestPath, Expanded(Int32.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Whole-channel writer for channel 95. A new table and TimeKeeper are made per call, as in
        /// every writer here.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_95(ch_95_t ch_95)
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);
                var config = new Hashtable();
                ch_95.Config(config);
                var a = CreateAccessor(tk.remain);
                if (Commit) a.SetConfig(tk.remain, config, "/settings/channel/contents/ch_95/");
                else a.TryConfig(tk.remain, config, "/settings/channel/contents/ch_95/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Title reader for channel 95, using the prefix "/settings/channel/contents/ch_95/".
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_95Title()
        {
            try
            {
                var tk = new SELREVIO.version_1_1.util.TimeKeeper(RelayTimeout);

                return title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_95/");
            }
            catch (Exception ex)
            {
                // The same wrapping as in every operation here: the exception goes through
                // CreateWebFaultException, and the resulting fault is thrown.
                throw CreateWebFaultException(ex);
            }
        }
    }
}
