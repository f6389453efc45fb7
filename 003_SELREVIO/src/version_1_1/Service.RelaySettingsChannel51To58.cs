/*
 * Serves reads and writes of relay channel settings under /settings/channel/contents/ for channels
 * ch_51 to ch_58, one region per channel. Every operation first builds a TimeKeeper from
 * RelayTimeout and reads its remain value when it creates an accessor. Reads return the result of
 * a static Create on the result type. Whole-channel reads pass RequestPath and
 * Expanded(int.MaxValue); title and URL reads pass a literal channel path. Writes first copy the
 * body into a new Hashtable through its Config method, then create an accessor and send the table
 * with SetConfig when Commit is true or TryConfig otherwise. Any exception is replaced by the one
 * built by CreateWebFaultException.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web;
using System.Data.SQLite;

using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.relay.settings.channel;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
#region /settings/channel/contents/ch_51
        /// <summary>
        /// Writes the ch_51 title. The title_t body is written into a fresh table under the ch_51
        /// path, and that table then goes to the accessor in one call on the same path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_51Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                // The keeper is created inside the try, so a failure while building it also
                // reaches CreateWebFaultException. The same instance is read for both
                // CreateAccessor and the accessor call below.
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // A new Hashtable is made for each request, so nothing written here carries over
                // to other calls. The table holds only what Config adds to it.
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // Config receives the same path string that is later given to SetConfig or
                // TryConfig, and the copies must stay equal, trailing slash included. A null title
                // throws a NullReferenceException here, before any accessor exists, and the catch
                // below converts it.
                title.Config(requset, "/settings/channel/contents/ch_51/");
                // The accessor is created only after the table is filled, so a body that fails in
                // Config never opens one. tk.remain is read at each use rather than stored, so
                // each call gets whatever the keeper reports at that moment.
                IAccessor accessor = CreateAccessor(tk.remain);
                // Commit chooses the accessor method, and both branches pass identical arguments.
                // A committed write and an uncommitted one differ only in SetConfig versus
                // TryConfig. For example, with Commit false the ch_51 title goes through
                // TryConfig(tk.remain, requset, "/settings/channel/contents/ch_51/").
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_51/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_51/"); }
            } catch (Exception e) {
                // The caught exception is not rethrown. The object that CreateWebFaultException
                // builds from it is thrown instead, whether the failure came from the keeper,
                // Config, CreateAccessor or the accessor call.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_51 URL by passing the keeper, a new accessor, null and the ch_51 path to
        /// URL_t.Create. Its return value goes straight back to the caller.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_51URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // Arguments are evaluated left to right, so tk.remain is read when CreateAccessor
                // runs, before Create receives tk itself. The null in third position is the same
                // in every title and URL read in this class part.
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_51/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_51 URL in the same steps as the title write above. The URL_t body is
        /// copied under the ch_51 path, the accessor is created, and SetConfig or TryConfig is
        /// called on that path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_51URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // If URL is null this call throws before any table is sent, so nothing reaches the
                // accessor and the fault comes from the catch.
                URL.Config(requset, "/settings/channel/contents/ch_51/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // The table is passed on without a check for emptiness. If URL.Config adds no
                // entries, SetConfig or TryConfig still receives the empty requset with the ch_51
                // path.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_51/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_51/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_52
        /// <summary>
        /// Reads the whole ch_52 node. Unlike the title and URL reads, the path here is not a
        /// literal: Create receives RequestPath, so the value is built from whatever RequestPath
        /// holds for the current request.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_52_t Get_RelaySettingsChannelContentsCh_52() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // Expanded(int.MaxValue) is evaluated before tk and the new accessor. The same
                // int.MaxValue argument appears in every whole-channel read from ch_52 to ch_58,
                // so changing it for one channel makes that channel behave unlike the rest. The
                // trailing null sits in fifth position here, not third.
                return SELREVIO.version_1_1.relay.settings.channel.ch_52_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_52 node. Config takes no path here, so the keys come from ch_52_t
        /// alone, while the accessor still receives the literal ch_52 path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_52(SELREVIO.version_1_1.relay.settings.channel.ch_52_t ch_52) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // This Config has no path argument, so the ch_52 path appears only in the two
                // accessor calls below. Moving the channel means editing those strings, not this
                // line.
                ch_52.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Trace: with Commit true, requset holds what ch_52_t.Config added, and SetConfig
                // receives the keeper's remain value, that table and
                // "/settings/channel/contents/ch_52/".
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_52/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_52/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads only the ch_52 title. The channel path is given as a literal, so this read does
        /// not depend on RequestPath the way the whole-channel read above does.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_52Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_52/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Title write for ch_52, with the same shape as the ch_51 one. Only the path literal
        /// differs, and it appears three times: in Config, SetConfig and TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_52Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // A null title fails here, before CreateAccessor, so a rejected body never costs
                // an accessor.
                title.Config(requset, "/settings/channel/contents/ch_52/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_52/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_52/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_52 URL through URL_t.Create with the ch_52 path. A failure inside Create or
        /// CreateAccessor surfaces through CreateWebFaultException, not as its own exception.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_52URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_52/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_52 URL. The body is copied under the ch_52 path, and the same string is
        /// the target of the accessor call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_52URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                URL.Config(requset, "/settings/channel/contents/ch_52/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // Trace: with Commit false, TryConfig receives tk.remain as read at this point,
                // the table filled by URL.Config and "/settings/channel/contents/ch_52/".
                // SetConfig is not called.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_52/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_52/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_53
        /// <summary>
        /// Reads the whole ch_53 node with RequestPath and Expanded(int.MaxValue), in the same
        /// argument order as the ch_52 read.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_53_t Get_RelaySettingsChannelContentsCh_53() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // CreateAccessor runs as the fourth argument, after Expanded has been evaluated,
                // so tk.remain is read only once the earlier arguments are computed.
                return SELREVIO.version_1_1.relay.settings.channel.ch_53_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_53 node. The body's own Config decides the keys, and the accessor
        /// call fixes the target path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_53(SELREVIO.version_1_1.relay.settings.channel.ch_53_t ch_53) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // The ch_53_t overload of Config takes only the table, unlike the title and URL
                // overloads, which also take a path.
                ch_53.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Example: with Commit true, SetConfig(tk.remain, requset,
                // "/settings/channel/contents/ch_53/") is called once, with no retry or fallback
                // to TryConfig if it throws.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_53/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_53/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_53 title from the literal ch_53 path, with null as the third Create
        /// argument, as in every title read.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_53Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_53/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_53 title. Config and both accessor calls share the ch_53 path literal.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_53Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // Any exception from title.Config ends the method here, so the accessor is never
                // created for this request.
                title.Config(requset, "/settings/channel/contents/ch_53/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_53/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_53/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_53 URL, returning what URL_t.Create gives back for the ch_53 path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_53URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_53/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_53 URL, following the same order as every write here: fill the table,
        /// create the accessor, then make one accessor call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_53URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                URL.Config(requset, "/settings/channel/contents/ch_53/");
                IAccessor accessor = CreateAccessor(tk.remain);
                // Both branches send the same table and path. Only Commit, read at this moment,
                // decides between SetConfig and TryConfig.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_53/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_53/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_54
        /// <summary>
        /// Reads the whole ch_54 node. The path comes from RequestPath rather than a ch_54 literal.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_54_t Get_RelaySettingsChannelContentsCh_54() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // Create receives the keeper itself as well as an accessor made with tk.remain, so
                // it gets both the keeper and a remain value read just before the call.
                return SELREVIO.version_1_1.relay.settings.channel.ch_54_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_54 node. The table comes from ch_54_t.Config alone, and the ch_54
        /// path appears only in the accessor calls.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_54(SELREVIO.version_1_1.relay.settings.channel.ch_54_t ch_54) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                ch_54.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Trace: with Commit false, TryConfig(tk.remain, requset,
                // "/settings/channel/contents/ch_54/") runs and SetConfig is skipped.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_54/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_54/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_54 title, passing the ch_54 path literal, not RequestPath.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_54Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_54/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_54 title. A null body fails in Config and is converted by
        /// CreateWebFaultException before any accessor exists.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_54Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                // The path given here must match the one given to the accessor below, or the table
                // keys and the target path would refer to different channels.
                title.Config(requset, "/settings/channel/contents/ch_54/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_54/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_54/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_54 URL for the ch_54 path and returns the URL_t from Create unchanged.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_54URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_54/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_54 URL: the body goes into a new table under the ch_54 path, then to
        /// SetConfig or TryConfig on that path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_54URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                URL.Config(requset, "/settings/channel/contents/ch_54/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_54/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_54/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_55
        /// <summary>
        /// Reads the whole ch_55 node, built from RequestPath and Expanded(int.MaxValue) like the
        /// other whole-channel reads.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_55_t Get_RelaySettingsChannelContentsCh_55() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.ch_55_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_55 node. Config adds entries without a path, and the accessor call
        /// names "/settings/channel/contents/ch_55/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_55(SELREVIO.version_1_1.relay.settings.channel.ch_55_t ch_55) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                ch_55.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Example: with Commit true, SetConfig receives the keeper's remain value, the
                // ch_55_t entries and the ch_55 path. Any throw from it reaches the catch below.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_55/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_55/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_55 title through title_t.Create with the ch_55 path literal.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_55Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_55/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_55 title with the same three uses of the ch_55 path: Config, SetConfig and
        /// TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_55Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                title.Config(requset, "/settings/channel/contents/ch_55/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_55/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_55/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_55 URL, passing the keeper, a fresh accessor, null and the ch_55 path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_55URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_55/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_55 URL. requset is filled under the ch_55 path before the accessor is
        /// created.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_55URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                URL.Config(requset, "/settings/channel/contents/ch_55/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_55/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_55/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_56
        /// <summary>
        /// Reads the whole ch_56 node. Its path follows RequestPath, so it is not tied to a ch_56
        /// literal.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_56_t Get_RelaySettingsChannelContentsCh_56() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.ch_56_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_56 node. The accessor call, not Config, carries the ch_56 path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_56(SELREVIO.version_1_1.relay.settings.channel.ch_56_t ch_56) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                ch_56.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Trace: with Commit false, TryConfig gets tk.remain, the table filled by
                // ch_56.Config and "/settings/channel/contents/ch_56/".
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_56/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_56/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_56 title from the literal ch_56 path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_56Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_56/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_56 title. Keep the path literal identical in Config and in both accessor
        /// branches.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_56Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                title.Config(requset, "/settings/channel/contents/ch_56/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_56/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_56/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_56 URL through URL_t.Create for the ch_56 path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_56URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_56/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_56 URL, with the table built before the accessor so that a body failing in
        /// Config never reaches it.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_56URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                URL.Config(requset, "/settings/channel/contents/ch_56/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_56/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_56/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_57
        /// <summary>
        /// Reads the whole ch_57 node with RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_57_t Get_RelaySettingsChannelContentsCh_57() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.ch_57_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_57 node. Config takes no path, and the ch_57 literal appears only in
        /// the accessor calls.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_57(SELREVIO.version_1_1.relay.settings.channel.ch_57_t ch_57) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                ch_57.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Example: with Commit true, SetConfig(tk.remain, requset,
                // "/settings/channel/contents/ch_57/") is called, and TryConfig is not.
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_57/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_57/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_57 title with the ch_57 path literal and a null third argument.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_57Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_57/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_57 title. A null title throws in Config and is converted in the catch.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_57Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                title.Config(requset, "/settings/channel/contents/ch_57/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_57/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_57/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_57 URL for the ch_57 path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_57URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_57/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_57 URL: a fresh table under the ch_57 path, then one accessor call on the
        /// same path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_57URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                URL.Config(requset, "/settings/channel/contents/ch_57/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_57/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_57/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion

#region /settings/channel/contents/ch_58
        /// <summary>
        /// Reads the whole ch_58 node, built from RequestPath and Expanded(int.MaxValue) like ch_52
        /// to ch_57.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.ch_58_t Get_RelaySettingsChannelContentsCh_58() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.ch_58_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_58 node. The ch_58_t table goes to SetConfig or TryConfig on the
        /// ch_58 path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_58(SELREVIO.version_1_1.relay.settings.channel.ch_58_t ch_58) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                ch_58.Config(requset);
                IAccessor accessor = CreateAccessor(tk.remain);
                // Trace: with Commit false, TryConfig receives tk.remain, the ch_58_t entries and
                // "/settings/channel/contents/ch_58/".
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_58/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_58/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_58 title from the literal ch_58 path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_58Title() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_58/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_58 title. Config and both accessor branches use the same ch_58 literal.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_58Title(SELREVIO.version_1_1.relay.settings.channel.title_t title) {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable requset = new System.Collections.Hashtable();
                title.Config(requset, "/settings/channel/contents/ch_58/");
                IAccessor accessor = CreateAccessor(tk.remain);
                if (Commit) { accessor.SetConfig(tk.remain, requset, "/settings/channel/contents/ch_58/"); }
                else        { accessor.TryConfig(tk.remain, requset, "/settings/channel/contents/ch_58/"); }
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_58 URL. It is the final operation of this class part, and it follows the
        /// same pattern of keeper, accessor and Create as the other URL reads.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_58URL() {
            try {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // tk.remain is read when CreateAccessor runs, and Create then receives the keeper,
                // that accessor, null and the ch_58 path. Its result is returned as is.
                return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/channel/contents/ch_58/");
            } catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }
#endregion
    }
}
