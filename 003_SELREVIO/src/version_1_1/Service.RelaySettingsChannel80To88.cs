/*
 * Serves the relay's channel contents settings over the ch_80 to ch_88 range as web operations: a
 * URL write for ch_80, reads and writes of the whole entry, its title and its URL for ch_81
 * through ch_87, and a whole-entry read for ch_88. Every operation starts a TimeKeeper from
 * RelayTimeout and opens an IAccessor with the time that keeper reports as remaining. Reads hand
 * that accessor to the Create factory of the type they return. Writes first collect key/value
 * pairs into a Hashtable through the argument's Config method, then pass them with the channel's
 * path to SetConfig when Commit is true or to TryConfig otherwise. Any exception is turned into a
 * fault by CreateWebFaultException and thrown to the caller.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Security;
using System.IO;
using System.Resources;
using System.Collections;
using System.Diagnostics.SymbolStore;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using SELREVIO.version_1_1.relay.settings.channel;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes only the URL part of the ch_80 entry. It returns nothing, so finishing without an
        /// exception is the only sign that the accessor accepted the values.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_80URL(URL_t URL)
        {
            try
            {
                // One TimeKeeper covers the whole request. time.remain is read again at each later
                // step instead of being stored once, so opening the accessor and the config call
                // each receive whatever the keeper reports when they start.
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // A new, empty table is made for each call, so nothing written here carries over
                // into another request. If Config adds no entries, an empty table is still passed
                // on.
                Hashtable values = new Hashtable();
                // The URL part is given the channel prefix so it can build its keys under that
                // path. A null argument makes this call throw a NullReferenceException, which
                // still lands in the catch below and leaves as a fault.
                URL.Config(values, "/settings/channel/contents/ch_80/");
                // The accessor is opened only after the values are built, so a failure while
                // reading the argument never creates an accessor.
                IAccessor acc = CreateAccessor(time.remain);
                // Commit chooses between the two accessor calls. Both receive the same values and
                // the same path, so this flag is the only thing that decides what happens to them.
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_80/");
                }
                else
                {
                    // This runs whenever Commit is false. Its path literal must stay equal to the
                    // one in the SetConfig branch, or the two modes would address different
                    // entries.
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_80/");
                }
            }
            catch (Exception exc)
            {
                // CreateWebFaultException returns an exception instead of throwing one, so this
                // throw is what ends the call. The original exception is handed over as it is,
                // including any raised by TimeKeeper, CreateAccessor or Config.
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads the full ch_81 entry in one call, unlike the narrower Title and URL reads that
        /// follow.
        /// </summary>
        public ch_81_t Get_RelaySettingsChannelContentsCh_81()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // C# evaluates these arguments left to right, so RequestPath and
                // Expanded(Int32.MaxValue) are computed before CreateAccessor runs, and
                // time.remain is read only when the accessor is opened. Unlike the Title and URL
                // factories, this Create takes no path literal: the type ch_81_t fixes the
                // channel, and the last argument is null.
                return ch_81_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_81 entry from the ch_81_t body it receives.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_81(ch_81_t ch_81)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                // Unlike the Title and URL writes, Config gets no path here, and the ch_81_t
                // object adds its keys on its own. The path reaches the accessor only through the
                // literal in the two calls below.
                ch_81.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    // Example: a PUT of ch_81 with Commit true ends here, with the table filled by
                    // ch_81.Config and the path /settings/channel/contents/ch_81/.
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_81/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_81/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the title of ch_81.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_81Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // The factory receives the keeper, a newly opened accessor, null, and then the
                // channel path. That literal is what ties this read to ch_81, so it must change
                // along with the method name whenever this pattern is copied.
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_81/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the title of ch_81. The same literal appears three times in this method, in
        /// Config, SetConfig and TryConfig, and all three must agree.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_81Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                // As in the URL write, the title part receives the prefix so that its keys are
                // built under the ch_81 path.
                title.Config(values, "/settings/channel/contents/ch_81/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_81/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_81/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_81. The factory call has the same shape as the title read and
        /// differs only in its type.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_81URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_81/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Follows the ch_80 URL write step for step, with ch_81 in every path literal.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_81URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_81/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_81/");
                }
                else
                {
                    // With Commit false, a request carrying a URL for ch_81 reaches this call with
                    // the table from URL.Config and the ch_81 path.
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_81/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// The ch_82 operations repeat the six methods of ch_81 (entry, title and URL, each with a
        /// read and a write), with ch_82 in every literal and type.
        /// </summary>
        public ch_82_t Get_RelaySettingsChannelContentsCh_82()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // RequestPath is passed on as the class holds it for the current request, and
                // Int32.MaxValue is the value given to Expanded here, as in every whole-entry
                // read.
                return ch_82_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_82 entry.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_82(ch_82_t ch_82)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                // The argument is not checked before use. A null body throws inside the try and
                // leaves as a fault before any accessor exists.
                ch_82.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_82/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_82/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the title of ch_82.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_82Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_82/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the title of ch_82.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_82Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                title.Config(values, "/settings/channel/contents/ch_82/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    // Commit is read when this statement runs, after the accessor is open, so its
                    // value at that point picks the branch.
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_82/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_82/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_82.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_82URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_82/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the URL of ch_82.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_82URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_82/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_82/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_82/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Starts the ch_83 set: the same six operations, with ch_83 in every literal and type.
        /// </summary>
        public ch_83_t Get_RelaySettingsChannelContentsCh_83()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // If CreateAccessor throws, ch_83_t.Create is never called, because all of its
                // arguments are evaluated before the call itself.
                return ch_83_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_83 entry. The only parts specific to the channel are the parameter
        /// type and the two path literals.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_83(ch_83_t ch_83)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                ch_83.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_83/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_83/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        public title_t Get_RelaySettingsChannelContentsCh_83Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // Every Title and URL read passes null as the third argument and the path last.
                // Both are positional, so that order has to be kept.
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_83/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        public void Put_RelaySettingsChannelContentsCh_83Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                // Example: a title for ch_83 with Commit false goes through title.Config into
                // values under /settings/channel/contents/ch_83/, and then into TryConfig with
                // that same path.
                title.Config(values, "/settings/channel/contents/ch_83/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_83/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_83/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_83.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_83URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_83/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the URL of ch_83 into a fresh table.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_83URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_83/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_83/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_83/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Starts the ch_84 set.
        /// </summary>
        public ch_84_t Get_RelaySettingsChannelContentsCh_84()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // A failure here reaches the client through the same CreateWebFaultException route
                // as a failed write, because reads and writes share one error conversion.
                return ch_84_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_84 entry.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_84(ch_84_t ch_84)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                ch_84.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_84/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_84/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the title of ch_84.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_84Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_84/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the title of ch_84.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_84Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                title.Config(values, "/settings/channel/contents/ch_84/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_84/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_84/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_84.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_84URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_84/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the URL of ch_84.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_84URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_84/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_84/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_84/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Starts the ch_85 set.
        /// </summary>
        public ch_85_t Get_RelaySettingsChannelContentsCh_85()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return ch_85_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_85 entry.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_85(ch_85_t ch_85)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                ch_85.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_85/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_85/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the title of ch_85.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_85Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_85/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the title of ch_85.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_85Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                title.Config(values, "/settings/channel/contents/ch_85/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_85/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_85/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_85.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_85URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_85/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        public void Put_RelaySettingsChannelContentsCh_85URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_85/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    // Trace: a ch_85 URL body with Commit true runs URL.Config(values, path), then
                    // CreateAccessor(time.remain), then this SetConfig(time.remain, values, path),
                    // where path is /settings/channel/contents/ch_85/.
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_85/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_85/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Starts the ch_86 set.
        /// </summary>
        public ch_86_t Get_RelaySettingsChannelContentsCh_86()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return ch_86_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_86 entry.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_86(ch_86_t ch_86)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                ch_86.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_86/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_86/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the title of ch_86.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_86Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_86/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        public void Put_RelaySettingsChannelContentsCh_86Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                title.Config(values, "/settings/channel/contents/ch_86/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_86/");
                }
                else
                {
                    // With Commit false, the ch_86 title values arrive here, with the same path as
                    // in the SetConfig branch above.
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_86/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_86.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_86URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_86/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the URL of ch_86.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_86URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_86/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_86/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_86/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Starts the ch_87 set, which is the last one with all six operations.
        /// </summary>
        public ch_87_t Get_RelaySettingsChannelContentsCh_87()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return ch_87_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes the full ch_87 entry.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_87(ch_87_t ch_87)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                ch_87.Config(values);
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_87/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_87/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the title of ch_87.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_87Title()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return title_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_87/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the title of ch_87.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_87Title(title_t title)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                title.Config(values, "/settings/channel/contents/ch_87/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_87/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_87/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Reads only the URL of ch_87.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_87URL()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                return URL_t.Create(time, CreateAccessor(time.remain), null, "/settings/channel/contents/ch_87/");
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// Writes only the URL of ch_87.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_87URL(URL_t URL)
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                Hashtable values = new Hashtable();
                URL.Config(values, "/settings/channel/contents/ch_87/");
                IAccessor acc = CreateAccessor(time.remain);
                if (Commit)
                {
                    acc.SetConfig(time.remain, values, "/settings/channel/contents/ch_87/");
                }
                else
                {
                    acc.TryConfig(time.remain, values, "/settings/channel/contents/ch_87/");
                }
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }

        /// <summary>
        /// The whole-entry read for ch_88 is the only ch_88 operation here, and it follows the same
        /// steps as the ch_81 to ch_87 reads.
        /// </summary>
        public ch_88_t Get_RelaySettingsChannelContentsCh_88()
        {
            try
            {
                TimeKeeper time = new TimeKeeper(RelayTimeout);
                // As in every read, a new accessor is opened for each call and passed straight to
                // the factory. This method does not store it after returning.
                return ch_88_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), null);
            }
            catch (Exception exc)
            {
                throw CreateWebFaultException(exc);
            }
        }
    }
}
