/*
 * Serves read and write operations for the channel settings ch_66 through ch_73, each bound to a
 * fixed path of the form "/settings/channel/contents/ch_NN/". Every method builds one TimeKeeper
 * from RelayTimeout and passes keeper.remain to CreateAccessor and to the accessor call, so all
 * timed steps of a request draw on the same keeper. Writers flatten the incoming object into a
 * Hashtable through its Config method, then send it with SetConfig when Commit is true or with
 * TryConfig otherwise. Readers hand the keeper and a new accessor to the static Create of the
 * requested type. Every exception is passed to CreateWebFaultException and the result is thrown in
 * its place.
 */
using System;
using System.Collections;
using System.IO;

namespace SELREVIO.version_1_1
{
    using util;

    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes a whole ch_66 object. Unlike the title and URL writers, Config gets no path here,
        /// and the path literal appears only in the accessor call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_66(relay.settings.channel.ch_66_t ch_66)
        {
            try
            {
                // Created before anything else, so CreateAccessor and the later SetConfig or
                // TryConfig both read keeper.remain from this one keeper rather than each being
                // given RelayTimeout directly.
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                // Starts empty for each request. Nothing is reused between calls, so entries from
                // an earlier request cannot leak into this one.
                Hashtable cfg = new Hashtable();
                // If ch_66 is null, this line throws NullReferenceException. The catch below turns
                // it into a web fault like any other failure, and nothing has been sent because no
                // accessor exists yet.
                ch_66.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                // Commit picks the accessor method. The arguments are identical in both branches,
                // so the only difference is whether SetConfig or TryConfig receives cfg.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_66/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_66/");
                }
            }
            catch (Exception e)
            {
                // The thrown object is whatever CreateWebFaultException builds from e. The
                // original e is not rethrown, so callers see only the converted form.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_66 title by passing the keeper, a new accessor, null and the channel path
        /// to title_t.Create. Whatever Create returns is returned unchanged.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_66Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // C# evaluates arguments left to right, so CreateAccessor runs before Create is
                // entered, using keeper.remain as it stands at that moment.
                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_66/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// The title writer uses the channel path twice: it goes to title.Config along with cfg,
        /// and again to the accessor call. Both literals must name the same channel, here
        /// "/settings/channel/contents/ch_66/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_66Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // Filled only by title.Config on the next step. If Config adds no entries, the
                // empty table still goes to the accessor.
                Hashtable cfg = new Hashtable();

                // If only one of the two path literals is changed, Config and the accessor receive
                // different paths, with no check here to catch it.
                title.Config(cfg, "/settings/channel/contents/ch_66/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                // With Commit true, this calls SetConfig(keeper.remain, cfg, path). With Commit
                // false, it calls TryConfig with exactly the same arguments.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_66/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_66/");
                }
            }
            catch (Exception e)
            {
                // The try block also covers title.Config, so a failure while filling cfg reaches
                // the caller in the same converted form as a failure in the accessor.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_66 URL in the same way as the title getter, but through URL_t.Create. It
        /// shares the keeper and accessor pattern, and null again fills the third argument.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_66URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_66/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_66 URL. The parameter is named URL like its type, so URL.Config below is
        /// the instance call on the argument, not a static call on the type.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_66URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                // A null argument throws here, before any accessor exists, and control passes
                // straight to the catch.
                URL.Config(cfg, "/settings/channel/contents/ch_66/");

                // The accessor is created after cfg is complete, so keeper.remain is read again at
                // this point, after Config has run.
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_66/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_66/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_67 object with ch_67_t.Create. Unlike the title and URL getters, it
        /// receives RequestPath and the value of Expanded(int.MaxValue) ahead of the keeper and
        /// accessor, with null last. No path literal appears in this getter.
        /// </summary>
        public relay.settings.channel.ch_67_t Get_RelaySettingsChannelContentsCh_67()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // Expanded is called with int.MaxValue, the largest int value, and its result goes
                // to Create unchanged alongside RequestPath.
                return relay.settings.channel.ch_67_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_67 object. The pattern matches the ch_66 writer: Config(cfg) with no
        /// path, then one accessor call on "/settings/channel/contents/ch_67/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_67(relay.settings.channel.ch_67_t ch_67)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                // The channel object writes its own entries into cfg. This method adds nothing to
                // the table itself.
                ch_67.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                // With Commit false, the same cfg and path go to TryConfig instead, and SetConfig
                // is never reached in that request.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_67/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_67/");
                }
            }
            catch (Exception e)
            {
                // Exceptions from the constructor, from Config, from CreateAccessor and from
                // either accessor call all end here.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_67 title. The only difference from the ch_66 title getter is the path
        /// literal passed to title_t.Create.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_67Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_67/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_67 title. title.Config and the accessor call each receive
        /// "/settings/channel/contents/ch_67/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_67Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                // This path must stay in step with the two accessor calls below; all three
                // literals name ch_67.
                title.Config(cfg, "/settings/channel/contents/ch_67/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                // Commit is read once per request, at this point. The branch decides only which
                // accessor method receives cfg.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_67/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_67/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_67 URL through URL_t.Create. The keeper passed in is the same one whose
        /// remain was used to create the accessor.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_67URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_67/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_67 URL. URL.Config fills cfg for the given path before the accessor is
        /// created.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_67URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                URL.Config(cfg, "/settings/channel/contents/ch_67/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                // Both branches pass keeper.remain as read now, after Config and CreateAccessor
                // have run.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_67/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_67/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_68 object. As with the other whole-channel getters, it passes
        /// RequestPath and Expanded(int.MaxValue) to Create instead of a fixed path.
        /// </summary>
        public relay.settings.channel.ch_68_t Get_RelaySettingsChannelContentsCh_68()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                // The accessor is created inline as an argument, so it exists only for the
                // duration of this Create call as far as this method is concerned.
                return relay.settings.channel.ch_68_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_68 object. If ch_68 is null, Config throws and the request ends in a
        /// web fault before any accessor is made.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_68(relay.settings.channel.ch_68_t ch_68)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                ch_68.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    // With Commit true, cfg goes to SetConfig for
                    // "/settings/channel/contents/ch_68/".
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_68/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_68/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_68 title through title_t.Create with the ch_68 path.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_68Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_68/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// For example, with Commit false, a call here runs title.Config(cfg,
        /// "/settings/channel/contents/ch_68/") and then TryConfig(keeper.remain, cfg,
        /// "/settings/channel/contents/ch_68/"). SetConfig is not called.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_68Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                // The path given to Config matches the accessor path below. Both must change
                // together if the channel is renumbered.
                title.Config(cfg, "/settings/channel/contents/ch_68/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_68/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_68/");
                }
            }
            catch (Exception e)
            {
                // The fault is built from whatever e was, whether it came from Config or from the
                // accessor.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_68 URL through URL_t.Create. Failures inside Create are converted like
        /// those in every other method.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_68URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_68/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_68 URL. The order is fixed: build cfg, create the accessor, then send cfg
        /// through SetConfig or TryConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_68URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                URL.Config(cfg, "/settings/channel/contents/ch_68/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                // Both branches hand over the same cfg object, so the choice made by Commit does
                // not change what was collected.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_68/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_68/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_69 object from RequestPath, Expanded(int.MaxValue), the keeper, a
        /// new accessor and a trailing null.
        /// </summary>
        public relay.settings.channel.ch_69_t Get_RelaySettingsChannelContentsCh_69()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.ch_69_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_69 object to "/settings/channel/contents/ch_69/". Config is called
        /// without a path, as in every whole-channel writer here.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_69(relay.settings.channel.ch_69_t ch_69)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                ch_69.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    // With Commit true, this takes the SetConfig branch. Otherwise, the else
                    // branch passes the same three arguments to TryConfig.
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_69/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_69/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_69 title. The path literal is the only channel-specific part of this
        /// method.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_69Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_69/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_69 title. The path is passed both to title.Config and to the accessor
        /// call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_69Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                // If title is null, the exception raised here goes to the catch, and
                // CreateWebFaultException receives it like any other error.
                title.Config(cfg, "/settings/channel/contents/ch_69/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_69/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_69/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_69 URL through URL_t.Create with the ch_69 path.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_69URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_69/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_69 URL. cfg starts empty, URL.Config fills it, and then it is sent once
        /// through the accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_69URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                URL.Config(cfg, "/settings/channel/contents/ch_69/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_69/");
                }
                else
                {
                    // Runs only when Commit is false. Exactly one of the two accessor calls
                    // happens per request.
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_69/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_70 object. Its path comes from RequestPath rather than a literal,
        /// unlike the title and URL getters for ch_70.
        /// </summary>
        public relay.settings.channel.ch_70_t Get_RelaySettingsChannelContentsCh_70()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.ch_70_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_70 object. A failure at any step is converted by
        /// CreateWebFaultException and thrown.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_70(relay.settings.channel.ch_70_t ch_70)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                ch_70.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    // The literal names ch_70 and must match the channel of the method and
                    // parameter type.
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_70/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_70/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_70 title through title_t.Create, passing the keeper, a new accessor, null
        /// and the ch_70 path.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_70Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_70/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_70 title. title.Config and the accessor call both receive
        /// "/settings/channel/contents/ch_70/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_70Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                title.Config(cfg, "/settings/channel/contents/ch_70/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                // Commit chooses SetConfig or TryConfig. Both receive keeper.remain, cfg and the
                // ch_70 path.
                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_70/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_70/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_70 URL through URL_t.Create with the ch_70 path.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_70URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_70/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_70 URL using the same three steps as every URL writer here: fill cfg,
        /// create the accessor, send cfg.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_70URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                URL.Config(cfg, "/settings/channel/contents/ch_70/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_70/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_70/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_71 object with ch_71_t.Create. Expanded(int.MaxValue) is evaluated
        /// before the keeper and accessor arguments.
        /// </summary>
        public relay.settings.channel.ch_71_t Get_RelaySettingsChannelContentsCh_71()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.ch_71_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_71 object. The object fills cfg itself, and the path is supplied only
        /// to the accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_71(relay.settings.channel.ch_71_t ch_71)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                ch_71.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_71/");
                }
                else
                {
                    // Same arguments as the SetConfig branch above. Only the method differs when
                    // Commit is false.
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_71/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_71 title through title_t.Create with the ch_71 path.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_71Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_71/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_71 title. The path literal is passed to title.Config and again to the
        /// accessor call.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_71Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                title.Config(cfg, "/settings/channel/contents/ch_71/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_71/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_71/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_71 URL through URL_t.Create with the ch_71 path.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_71URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_71/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_71 URL. If URL is null, the request fails at URL.Config and nothing
        /// reaches the accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_71URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                URL.Config(cfg, "/settings/channel/contents/ch_71/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_71/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_71/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_72 object from RequestPath and Expanded(int.MaxValue) with the
        /// keeper and a new accessor, and null as the final argument.
        /// </summary>
        public relay.settings.channel.ch_72_t Get_RelaySettingsChannelContentsCh_72()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.ch_72_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_72 object to "/settings/channel/contents/ch_72/". The path appears
        /// once in each branch.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_72(relay.settings.channel.ch_72_t ch_72)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                ch_72.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_72/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_72/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_72 title through title_t.Create with the ch_72 path.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_72Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_72/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_72 title. The path given to title.Config and to the accessor must name the
        /// same channel.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_72Title(relay.settings.channel.title_t title)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                title.Config(cfg, "/settings/channel/contents/ch_72/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_72/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_72/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_72 URL through URL_t.Create with the ch_72 path.
        /// </summary>
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_72URL()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.URL_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_72/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the ch_72 URL. The steps run in a fixed order: fill cfg, create the accessor,
        /// then send cfg.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_72URL(relay.settings.channel.URL_t URL)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                Hashtable cfg = new Hashtable();

                URL.Config(cfg, "/settings/channel/contents/ch_72/");

                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_72/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_72/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }


        /// <summary>
        /// Builds the whole ch_73 object with ch_73_t.Create, passing RequestPath and
        /// Expanded(int.MaxValue) in place of a fixed path.
        /// </summary>
        public relay.settings.channel.ch_73_t Get_RelaySettingsChannelContentsCh_73()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.ch_73_t.Create(RequestPath, Expanded(int.MaxValue), keeper, CreateAccessor(keeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes a whole ch_73 object. Config(cfg) is called with no path, and the accessor gets
        /// "/settings/channel/contents/ch_73/".
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_73(relay.settings.channel.ch_73_t ch_73)
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);
                Hashtable cfg = new Hashtable();
                ch_73.Config(cfg);
                IAccessor accessor = CreateAccessor(keeper.remain);

                if (Commit == true)
                {
                    accessor.SetConfig(keeper.remain, cfg, "/settings/channel/contents/ch_73/");
                }
                else
                {
                    accessor.TryConfig(keeper.remain, cfg, "/settings/channel/contents/ch_73/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the ch_73 title through title_t.Create with the ch_73 path. Any exception is
        /// converted by CreateWebFaultException and thrown.
        /// </summary>
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_73Title()
        {
            try
            {
                TimeKeeper keeper = new TimeKeeper(RelayTimeout);

                return relay.settings.channel.title_t.Create
                (
                    keeper,
                    CreateAccessor(keeper.remain),
                    null,
                    "/settings/channel/contents/ch_73/"
                );
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

    }
}
