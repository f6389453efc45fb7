/*
 * Reads and writes the settings of relay channels 07 to 14, as whole channel objects, as channel
 * titles and as channel URLs, each tied to a path of the form "/settings/channel/contents/ch_NN/".
 * Every operation starts a util.TimeKeeper from RelayTimeout and passes its remain value to
 * CreateAccessor and to the accessor calls that follow. Reads hand the keeper and a new accessor
 * to the static Create of the returned type, which builds the value. Writes let the incoming value
 * fill a fresh Hashtable through Config, then give that table to SetConfig when Commit is true or
 * to TryConfig when it is false. Any exception raised along the way is passed to
 * CreateWebFaultException, and what that returns is thrown to the caller.
 */
using System;

namespace SELREVIO.version_1_1
{
    public partial class Service
    {
        /// <summary>
        /// Writes the title of channel 07: title.Config fills a new table under the ch_07 prefix,
        /// and the table is then applied through an accessor created for this call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_07Title(version_1_1.relay.settings.channel.title_t title)
        {
            // The keeper is created before anything else, and tk.remain is read again at each
            // later call rather than stored once, so every step receives the value the keeper
            // reports at that moment.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_07/");
                    // The accessor is created only after Config has filled the table, so if Config
                    // throws, no accessor is ever created and nothing reaches the relay settings.
                    var accr = CreateAccessor(tk.remain);
                    // Both branches pass the same three arguments (tk.remain, the table and the
                    // ch_07 prefix); Commit decides only whether SetConfig or TryConfig receives
                    // them, and it is read once per call.
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_07/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_07/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 07; no table is built, and URL_t.Create receives the keeper, a
        /// fresh accessor, null, and the ch_07 prefix in that order.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_07URL()
        {
            // The catch covers the keeper, CreateAccessor and Create alike, so a failure at any of
            // these steps reaches the caller as whatever CreateWebFaultException returns.
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_07/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Same shape as the title write above, but URL_t.Config fills the table; the prefix given
        /// to Config and to SetConfig/TryConfig is the same ch_07 literal, and both must change
        /// together so the table and the accessor refer to one channel.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_07URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_07/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_07/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_07/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 08 at once; unlike the title and URL reads, no path literal is
        /// passed, and ch_08_t.Create receives RequestPath and the result of Expanded instead.
        /// </summary>
        public version_1_1.relay.settings.channel.ch_08_t Get_RelaySettingsChannelContentsCh_08()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                // C# evaluates arguments left to right, so RequestPath is read and
                // Expanded(int.MaxValue) runs before tk.remain is read and CreateAccessor is
                // called; the trailing null fills the last slot of Create.
                return relay.settings.channel.ch_08_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 08; ch_08.Config(h) is called without a prefix, so the ch_08 path
        /// appears only in the accessor calls below.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_08(version_1_1.relay.settings.channel.ch_08_t ch_08)
        {
            // A new Hashtable is made on every call, so nothing filled by an earlier write carries
            // over into this one.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_08.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    // When Commit is false, the table still goes to the accessor, through
                    // TryConfig with the same arguments SetConfig would receive.
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_08/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_08/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 08 through title_t.Create with the ch_08 prefix; the argument
        /// order (keeper, accessor, null, path) matches the URL reads.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_08Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_08/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 08; for example, with Commit true, title.Config fills h
        /// under "/settings/channel/contents/ch_08/" and SetConfig(tk.remain, h, that same path)
        /// applies it.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_08Title(version_1_1.relay.settings.channel.title_t title)
        {
            // title.Config runs inside the try, so an exception it raises for this value is
            // converted by CreateWebFaultException like any accessor failure.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_08/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_08/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_08/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 08; the ch_08 prefix here must match the one used by the URL
        /// write below for the two to address the same setting.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_08URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_08/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the URL of channel 08 by the same fill-then-apply order as the channel 07 URL
        /// write.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_08URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            // The table is filled before the accessor exists; swapping these two steps would
            // create an accessor even for a value whose Config call fails.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_08/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_08/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_08/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 09 through ch_09_t.Create with RequestPath and
        /// Expanded(int.MaxValue), the same inputs used for the other whole-channel reads.
        /// </summary>
        public version_1_1.relay.settings.channel.ch_09_t Get_RelaySettingsChannelContentsCh_09()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.ch_09_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 09; ch_09.Config(h) takes no prefix, while SetConfig/TryConfig
        /// receive "/settings/channel/contents/ch_09/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_09(version_1_1.relay.settings.channel.ch_09_t ch_09)
        {
            // The keeper starts before ch_09.Config runs, so its remain values passed on below are
            // read after the table has been filled.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_09.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_09/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_09/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 09 with the ch_09 prefix passed as the last argument of
        /// title_t.Create.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_09Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_09/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 09; the prefix literal appears three times in this method
        /// and all three must name ch_09.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_09Title(version_1_1.relay.settings.channel.title_t title)
        {
            // Filling h through title.Config is the only use of the incoming value; the accessor
            // sees only the resulting table.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_09/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_09/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_09/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 09; the result of URL_t.Create is returned as is, with no
        /// further handling in this method.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_09URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_09/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the URL of channel 09; with Commit false, the call ends up as
        /// TryConfig(tk.remain, h, "/settings/channel/contents/ch_09/").
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_09URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_09/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_09/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_09/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 10 through ch_10_t.Create; the accessor given to it is created
        /// inside the argument list, after Expanded has run.
        /// </summary>
        public version_1_1.relay.settings.channel.ch_10_t Get_RelaySettingsChannelContentsCh_10()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.ch_10_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 10; the prefix-free Config call leaves the channel path to the
        /// accessor calls alone.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_10(version_1_1.relay.settings.channel.ch_10_t ch_10)
        {
            // ch_10.Config(h) and CreateAccessor run in this order, each once per call.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_10.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_10/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_10/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 10 with the ch_10 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_10Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_10/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 10; both Config and the chosen accessor call receive
        /// "/settings/channel/contents/ch_10/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_10Title(version_1_1.relay.settings.channel.title_t title)
        {
            // As in every write here, the keeper, the table and the accessor are all local, so
            // concurrent calls do not share them; only Commit and RelayTimeout come from the
            // instance.
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_10/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_10/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_10/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 10 with the ch_10 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_10URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_10/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the URL of channel 10; an exception from URL.Config, CreateAccessor or the
        /// accessor call leaves through CreateWebFaultException.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_10URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_10/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_10/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_10/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 11 through ch_11_t.Create with RequestPath and
        /// Expanded(int.MaxValue).
        /// </summary>
        public version_1_1.relay.settings.channel.ch_11_t Get_RelaySettingsChannelContentsCh_11()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.ch_11_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 11; only SetConfig/TryConfig receive the ch_11 prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_11(version_1_1.relay.settings.channel.ch_11_t ch_11)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_11.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_11/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_11/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 11 with the ch_11 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_11Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_11/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 11 by filling the table under the ch_11 prefix and applying
        /// it with the same prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_11Title(version_1_1.relay.settings.channel.title_t title)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_11/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_11/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_11/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 11 with the ch_11 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_11URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_11/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the URL of channel 11; Commit true sends the table to SetConfig, false to
        /// TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_11URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_11/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_11/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_11/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 12 through ch_12_t.Create.
        /// </summary>
        public version_1_1.relay.settings.channel.ch_12_t Get_RelaySettingsChannelContentsCh_12()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.ch_12_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 12 with a prefix-free ch_12.Config(h) and the ch_12 prefix on the
        /// accessor call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_12(version_1_1.relay.settings.channel.ch_12_t ch_12)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_12.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_12/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_12/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 12 with the ch_12 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_12Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_12/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 12; the literal "/settings/channel/contents/ch_12/" is
        /// passed to Config and then to the accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_12Title(version_1_1.relay.settings.channel.title_t title)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_12/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_12/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_12/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 12 with the ch_12 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_12URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_12/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the URL of channel 12 in the fill, create accessor, apply order used by every
        /// write here.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_12URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_12/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_12/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_12/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 13 through ch_13_t.Create.
        /// </summary>
        public version_1_1.relay.settings.channel.ch_13_t Get_RelaySettingsChannelContentsCh_13()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.ch_13_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 13; the accessor call carries the ch_13 prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_13(version_1_1.relay.settings.channel.ch_13_t ch_13)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_13.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_13/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_13/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 13 with the ch_13 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_13Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_13/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 13 under the ch_13 prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_13Title(version_1_1.relay.settings.channel.title_t title)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_13/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_13/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_13/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 13 with the ch_13 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_13URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_13/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the URL of channel 13; the table and the accessor both use the ch_13 prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_13URL(version_1_1.relay.settings.channel.URL_t URL)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); URL.Config(h, "/settings/channel/contents/ch_13/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_13/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_13/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads all of channel 14 through ch_14_t.Create with RequestPath and
        /// Expanded(int.MaxValue).
        /// </summary>
        public version_1_1.relay.settings.channel.ch_14_t Get_RelaySettingsChannelContentsCh_14()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.ch_14_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes all of channel 14; ch_14.Config(h) fills the table without a prefix, and the
        /// ch_14 prefix goes to SetConfig or TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_14(version_1_1.relay.settings.channel.ch_14_t ch_14)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); ch_14.Config(h);
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_14/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_14/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the title of channel 14 with the ch_14 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_14Title()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                return relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_14/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Writes the title of channel 14; Config and the accessor call both receive
        /// "/settings/channel/contents/ch_14/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_14Title(version_1_1.relay.settings.channel.title_t title)
        {
            try { var tk = new util.TimeKeeper(RelayTimeout); var h = new System.Collections.Hashtable(); title.Config(h, "/settings/channel/contents/ch_14/");
                    var accr = CreateAccessor(tk.remain);
                    if (Commit) { accr.SetConfig(tk.remain, h, "/settings/channel/contents/ch_14/"); }
                    else{ accr.TryConfig(tk.remain, h, "/settings/channel/contents/ch_14/"); }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        /// <summary>
        /// Reads the URL of channel 14 with the ch_14 prefix.
        /// </summary>
        public version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_14URL()
        {
            try { var tk = new util.TimeKeeper(RelayTimeout);
                // The keeper is passed to URL_t.Create along with the accessor built from its
                // remain value, so Create receives both.
                return relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_14/");
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
    }
}
