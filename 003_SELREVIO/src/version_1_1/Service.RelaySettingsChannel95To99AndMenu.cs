/*
 * Exposes the relay's settings as get and put operations: channel entries ch_95 to ch_99 (the
 * whole entry, its title and its URL), the initial channel, the schedule file, and the menu tree
 * with its mode, home URL and screensaver fields. Every operation starts a TimeKeeper from
 * RelayTimeout and creates an accessor with keeper.remain, and that TimeKeeper is used for the
 * rest of the request. Getters build their result with the returned type's static Create from that
 * accessor. Setters have the argument fill a fresh Hashtable through Config, then pass the table
 * and a settings path to TryConfig when Commit is false or to SetConfig when it is true. Any
 * exception is handed to CreateWebFaultException, and the fault it returns is thrown in its place.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Concurrent;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay.settings.channel;
using SELREVIO.version_1_1.relay.settings.menu;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Security.Cryptography.X509Certificates;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes the title of channel entry ch_95. The prefix "/settings/channel/contents/ch_95/"
        /// is given both to title.Config and to the accessor call, so the table is built for the
        /// same entry it is sent to.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_95Title(title_t title)
        {
            try
            {
                // The keeper comes first because its remain value is handed to CreateAccessor and
                // again to TryConfig or SetConfig. Both calls therefore take their time limit from
                // this one TimeKeeper built from RelayTimeout.
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // The concatenation "/settings/channel" + "/contents/" + "ch_95" + "/" gives
                // "/settings/channel/contents/ch_95/". If title is null, this call throws a
                // NullReferenceException before any accessor exists, and the catch below turns it
                // into a web fault.
                title.Config(config, "/settings/channel" + "/contents/" + "ch_95" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                // Commit chooses the single call made per request: false calls TryConfig and true
                // calls SetConfig. Both get the same remain value, table and path, so only the
                // method differs between the two branches.
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_95" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_95" + "/");
                }
            }
            catch (Exception e)
            {
                // Any exception from the keeper, the Config call, CreateAccessor or the accessor
                // call ends up here. The fault built by CreateWebFaultException is thrown instead
                // of the original exception.
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the URL of ch_95. The menu namespace is also imported and has its own URL_t, so
        /// the type is written as relay.settings.channel.URL_t; a bare URL_t would be ambiguous and
        /// would not compile.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_95URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // Create receives the keeper itself, an accessor created inline with
                // keeper.remain, null, and the ch_95 prefix. The accessor is therefore built after
                // the keeper and before Create runs.
                return relay.settings.channel.URL_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_95" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the URL of ch_95 in the same steps as the title setter. URL.Config fills the
        /// table under the ch_95 prefix, then Commit picks TryConfig or SetConfig on that same
        /// prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_95URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // The prefix here must stay identical to the one in both accessor calls below. If
                // only one of them were changed, the table would be built for one path and sent to
                // another.
                URL.Config(config, "/settings/channel" + "/contents/" + "ch_95" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_95" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_95" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Returns the whole ch_96 entry. Like the other whole-entry getters, it passes RequestPath
        /// and the result of Expanded(Int32.MaxValue) to Create ahead of the keeper and accessor,
        /// and it supplies no path prefix.
        /// </summary>
        public ch_96_t Get_RelaySettingsChannelContentsCh_96()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // The argument order is RequestPath, Expanded result, keeper, accessor, null. The
                // same order is used for ch_97_t, ch_98_t, ch_99_t, menu_t and screensaver_t
                // below.
                return ch_96_t.Create(RequestPath, Expanded(Int32.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_96 entry. ch_96.Config gets only the table and no prefix, while the
        /// accessor still gets "/settings/channel/contents/ch_96/"; the title and URL setters
        /// instead give the prefix to Config as well.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_96(ch_96_t ch_96)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // A null ch_96 makes this call throw before the accessor is created. The fault is
                // then raised without the relay being contacted.
                ch_96.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_96 title with title_t.Create. Its prefix
        /// "/settings/channel/contents/ch_96/" differs from the ch_95 one only in the entry name.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_96Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // Everything from "ch_96" onward in this string must match the setter below, or
                // reads and writes would address different entries.
                return title_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_96" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_96 title. As in every setter in this file, the Hashtable is created per
        /// request, so nothing from one call carries over to the next.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_96Title(title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // The prefix passed to Config is the same string,
                // "/settings/channel/contents/ch_96/", that the accessor receives in both branches
                // below.
                title.Config(config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_96 URL as relay.settings.channel.URL_t, with the ch_96 prefix given to
        /// Create.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_96URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_96" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_96 URL. The steps are the same as for ch_95; only the entry name in the
        /// three path strings changes.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_96URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // The string "ch_96" appears here and in both branches below, so renaming an entry
                // means changing all three places.
                URL.Config(config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_96" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Returns the whole ch_97 entry through ch_97_t.Create, with RequestPath and
        /// Expanded(Int32.MaxValue) ahead of the keeper and accessor.
        /// </summary>
        public ch_97_t Get_RelaySettingsChannelContentsCh_97()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return ch_97_t.Create(RequestPath, Expanded(Int32.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_97 entry. Config gets only the table; the accessor gets
        /// "/settings/channel/contents/ch_97/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_97(ch_97_t ch_97)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // If ch_97 is null, the exception raised here reaches CreateWebFaultException like
                // any accessor failure would.
                ch_97.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_97 title from the path "/settings/channel/contents/ch_97/".
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_97Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return title_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_97" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_97 title. Config runs before CreateAccessor, so a failure while filling
        /// the table never creates an accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_97Title(title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                // The ch_97 prefix passed here is repeated exactly in the TryConfig and SetConfig
                // calls below.
                title.Config(config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_97 URL. The channel URL_t is qualified so it is not confused with the menu
        /// URL_t.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_97URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_97" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_97 URL. URL.Config fills the table under
        /// "/settings/channel/contents/ch_97/", then Commit picks the accessor call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_97URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                URL.Config(config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                // With Commit false, only TryConfig runs and SetConfig is skipped; with Commit
                // true, the reverse.
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_97" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Returns the whole ch_98 entry. The result comes from ch_98_t.Create, and the accessor is
        /// created with keeper.remain as with the other getters.
        /// </summary>
        public ch_98_t Get_RelaySettingsChannelContentsCh_98()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return ch_98_t.Create(RequestPath, Expanded(Int32.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_98 entry to "/settings/channel/contents/ch_98/". The argument fills
        /// the table itself, without a prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_98(ch_98_t ch_98)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                ch_98.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_98 title. The built prefix is "/settings/channel/contents/ch_98/", ending
        /// in a slash like every contents path here.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_98Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return title_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_98" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_98 title. title.Config and both accessor calls receive the same ch_98
        /// prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_98Title(title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                title.Config(config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_98 URL from the prefix "/settings/channel/contents/ch_98/".
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_98URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_98" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_98 URL. A null URL argument fails in the Config call and surfaces as a web
        /// fault.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_98URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                URL.Config(config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_98" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Returns the whole ch_99 entry through ch_99_t.Create, in the same argument order as the
        /// other whole-entry getters.
        /// </summary>
        public ch_99_t Get_RelaySettingsChannelContentsCh_99()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return ch_99_t.Create(RequestPath, Expanded(Int32.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole ch_99 entry. Config takes only the table, and the accessor is pointed
        /// at "/settings/channel/contents/ch_99/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_99(ch_99_t ch_99)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                ch_99.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_99 title. The prefix "/settings/channel/contents/ch_99/" is passed as the
        /// last argument to Create.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_99Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return title_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_99" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_99 title. It builds the table with the ch_99 prefix and sends it to the
        /// same prefix.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_99Title(title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                title.Config(config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the ch_99 URL, the last of the per-entry URL getters in this file.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_99URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create(keeper, CreateAccessor(keeper.remain), null, "/settings/channel" + "/contents/" + "ch_99" + "/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the ch_99 URL. The table, the prefix and the Commit choice work as in the other
        /// URL setters.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_99URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                URL.Config(config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/contents/" + "ch_99" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the initial channel setting. Unlike the contents getters, Create gets neither a
        /// path prefix nor RequestPath, only the keeper, an accessor and null.
        /// </summary>
        public initial_channel_t Get_RelaySettingsChannelInitialChannel()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return initial_channel_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the initial channel. Config takes only the table, and the path is a leaf without
        /// a trailing slash.
        /// </summary>
        public void Put_RelaySettingsChannelInitialChannel(initial_channel_t initial_channel)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                initial_channel.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    // "/settings/channel" + "/" + "initial_channel" gives
                    // "/settings/channel/initial_channel". Unlike the contents paths, it has no
                    // slash at the end.
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/" + "initial_channel");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/" + "initial_channel");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the schedule file setting with schedule_file_t.Create, passing the keeper, an
        /// accessor and null.
        /// </summary>
        public schedule_file_t Get_RelaySettingsChannelScheduleFile()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return schedule_file_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the schedule file setting to the leaf path "/settings/channel/schedule_file".
        /// </summary>
        public void Put_RelaySettingsChannelScheduleFile(schedule_file_t schedule_file)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                schedule_file.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    // Both branches must use the same string, "/settings/channel" + "/" +
                    // "schedule_file", so a dry TryConfig and a real SetConfig target the same
                    // setting.
                    accessor.TryConfig(keeper.remain, config, "/settings/channel" + "/" + "schedule_file");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings/channel" + "/" + "schedule_file");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Returns the whole menu settings object, created with RequestPath and
        /// Expanded(Int32.MaxValue) like the whole channel entries.
        /// </summary>
        public menu_t Get_RelaySettingsMenu()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return menu_t.Create(RequestPath, Expanded(Int32.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole menu. Its table goes to "/settings/menu/", a path ending in a slash
        /// like the other whole-object setters.
        /// </summary>
        public void Put_RelaySettingsMenu(menu_t menu)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                menu.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    // "/settings" + "/" + "menu" + "/" gives "/settings/menu/"; the leaf setters
                    // below add their own names after "/settings/menu".
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/" + "menu" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/" + "menu" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the menu mode with mode_t.Create, which receives the keeper, an accessor and null.
        /// </summary>
        public mode_t Get_RelaySettingsMenuMode()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return mode_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the menu mode to the leaf path "/settings/menu/mode".
        /// </summary>
        public void Put_RelaySettingsMenuMode(mode_t mode)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                mode.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    // The string is split differently here ("/menu" + "/" + "mode") than in the
                    // menu setter. Only the joined result, "/settings/menu/mode", reaches the
                    // accessor.
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "mode");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "mode");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the menu home URL, a separate home_URL_t rather than either URL_t.
        /// </summary>
        public home_URL_t Get_RelaySettingsMenuHomeURL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return home_URL_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the home URL to "/settings/menu/home_URL". Config takes only the table.
        /// </summary>
        public void Put_RelaySettingsMenuHomeURL(home_URL_t home_URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                home_URL.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "home_URL");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "home_URL");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Returns the screensaver settings. Like the menu getter, it passes RequestPath and
        /// Expanded(Int32.MaxValue) to Create.
        /// </summary>
        public screensaver_t Get_RelaySettingsMenuScreensaver()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return screensaver_t.Create(RequestPath, Expanded(Int32.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the whole screensaver object to "/settings/menu/screensaver/". Its three fields
        /// below each also have their own setter with a leaf path.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaver(screensaver_t screensaver)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                screensaver.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the screensaver wait time with wait_time_t.Create, passing the keeper, an accessor
        /// and null.
        /// </summary>
        public wait_time_t Get_RelaySettingsMenuScreensaverWaitTime()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return wait_time_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the wait time to "/settings/menu/screensaver/wait_time", the deepest path in this
        /// file.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverWaitTime(wait_time_t wait_time)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                wait_time.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/" + "wait_time");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/" + "wait_time");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the screensaver URL as relay.settings.menu.URL_t. Unlike the channel URL_t, its
        /// Create receives no path prefix.
        /// </summary>
        public relay.settings.menu.URL_t Get_RelaySettingsMenuScreensaverURL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.menu.URL_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the screensaver URL. URL.Config takes only the table, unlike the channel URL
        /// setters, and the path is "/settings/menu/screensaver/URL".
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverURL(relay.settings.menu.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                URL.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/" + "URL");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/" + "URL");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Reads the screensaver's menu-on-resume setting with menu_on_resume_t.Create.
        /// </summary>
        public menu_on_resume_t Get_RelaySettingsMenuScreensaverMenuOnResume()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return menu_on_resume_t.Create(keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        /// <summary>
        /// Writes the menu-on-resume setting to "/settings/menu/screensaver/menu_on_resume". As in
        /// every setter, Commit decides whether TryConfig or SetConfig receives it.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverMenuOnResume(menu_on_resume_t menu_on_resume)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                menu_on_resume.Config(config);
                IAccessor accessor = CreateAccessor(keeper.remain);
                if (!Commit)
                {
                    accessor.TryConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/" + "menu_on_resume");
                }
                else
                {
                    accessor.SetConfig(keeper.remain, config, "/settings" + "/menu" + "/" + "screensaver" + "/" + "menu_on_resume");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
    }
}
