/*
 * Serves read requests for relay channel settings, ch_76 through ch_93. Each public method builds
 * its result with a static Create call on a settings type. A whole-channel record comes from a
 * per-channel ch_NN_t type, fed RequestPath, Expanded(int.MaxValue), a timer and an accessor. A
 * title or URL comes from the shared title_t or URL_t, fed a timer, an accessor and a channel key
 * such as "ch_80". ch_76 has only its URL method and ch_93 only its record method. Every method
 * creates a fresh Timer from RelayTimeout before CreateAccessor reads timer.remain, passes
 * WebProtocolException through, and wraps any other exception with CreateInternalServerError.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using Ionic.Zip;
using log4net;
using SELREVIO.version_1_0.util;

namespace SELREVIO
{
    namespace version_1_0
    {
        public partial class Service : WebOperationHelper, IService
        {
            /// <summary>
            /// Returns the URL setting of ch_76. URL_t is one type shared by every channel here, so
            /// the string "ch_76" passed as the last argument is the only thing that selects the
            /// channel. A typo in that key would target a different channel or none, and nothing in
            /// this method would catch it.
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_76URL()
            {
                try
                {
                    // A new Timer is built on every call from RelayTimeout, so no request inherits
                    // time already used by an earlier one. It must exist before the next line,
                    // which reads timer.remain.
                    Timer timer = new Timer(RelayTimeout);
                    // C# evaluates arguments left to right, so timer.remain is read right after
                    // the timer is built. Create receives both the timer object itself and an
                    // accessor sized from that remain value.
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_76");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // A bare throw rethrows the same WebProtocolException object with its stack
                    // trace kept. It is not wrapped, so it reaches the caller exactly as it was
                    // raised below this method.
                    throw;
                }
                catch (Exception e)
                {
                    // Any exception that is not a WebProtocolException lands here. The object
                    // CreateInternalServerError returns is thrown in its place, so callers never
                    // see the raw exception type. This catch must stay below the specific one,
                    // because C# rejects a general catch placed before a more specific catch.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Builds the full ch_77 record. Unlike the title and URL methods, the type itself is
            /// per channel (ch_77_t), so no key string is passed. Instead it gets RequestPath and
            /// an expansion value.
            /// </summary>
            public relay.settings.channel.ch_77_t Get_RelaySettingsChannelContentsCh_77()
            {
                try
                {
                    // The timer is created first for the same reason as in the URL method:
                    // CreateAccessor below needs timer.remain.
                    Timer timer = new Timer(RelayTimeout);
                    // Expanded receives int.MaxValue, the largest int, so no smaller limit is
                    // handed to it. RequestPath is read at call time and passed as its current
                    // value. The final null sits in the same position in every record call in this
                    // file.
                    return relay.settings.channel.ch_77_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Protocol exceptions keep their identity and stack trace when rethrown this
                    // way, rather than being turned into a server error.
                    throw;
                }
                catch (Exception e)
                {
                    // Everything else becomes whatever CreateInternalServerError builds from e,
                    // and that object is thrown.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Returns the ch_77 title through the shared title_t.Create. Its argument order is
            /// timer, accessor, null, key, which differs from the record call. Swapping the key
            /// between this and the URL method would return the wrong channel's data.
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_77Title()
            {
                try
                {
                    // Each title request gets its own RelayTimeout budget, independent of any
                    // record or URL request for the same channel.
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_77");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Passed through untouched, so the caller sees the original protocol
                    // exception.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Returns the ch_77 URL. It has the same shape as the ch_76 URL method; only the key
            /// string "ch_77" differs.
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_77URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_77");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Rethrown as is; the general catch below never sees it because catch clauses
                    // are tried in order.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Builds the ch_78 record via ch_78_t.Create, with the same argument list as the ch_77
            /// record method.
            /// </summary>
            public relay.settings.channel.ch_78_t Get_RelaySettingsChannelContentsCh_78()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    // The accessor argument is evaluated after Expanded(int.MaxValue) and just
                    // before null. If Expanded takes time, timer.remain is read after it returns
                    // and reflects that.
                    return relay.settings.channel.ch_78_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Non-protocol failures, including a failure inside Expanded or
                    // CreateAccessor, are wrapped here.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_78. The key "ch_78" must match the channel number in the method name;
            /// the compiler cannot check this string.
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_78Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_78");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_78, built through the shared URL_t with key "ch_78".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_78URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    // As in every URL method, timer.remain is captured once when the accessor is
                    // created; later reads of the timer are up to Create.
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_78");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_79, built by the per-channel ch_79_t.Create from the same five
            /// arguments as the other record methods.
            /// </summary>
            public relay.settings.channel.ch_79_t Get_RelaySettingsChannelContentsCh_79()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_79_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Keeps a WebProtocolException from being rewrapped by the general catch
                    // below.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_79 via title_t.Create with key "ch_79".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_79Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_79");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_79, keyed by "ch_79".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_79URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_79");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // A failure in Timer construction itself also ends up here, since the timer is
                    // built inside the try block.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_80 through ch_80_t.Create. The return type changes with each channel,
            /// while the title and URL methods share one return type each.
            /// </summary>
            public relay.settings.channel.ch_80_t Get_RelaySettingsChannelContentsCh_80()
            {
                try
                {
                    // The timer lives only for this call; nothing stores it, so no state carries
                    // between requests through it.
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_80_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_80, selected by the key "ch_80".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_80Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_80");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_80, selected by the key "ch_80".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_80URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_80");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Wrapped into the error CreateInternalServerError produces, like every
                    // non-protocol exception in this file.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_81, built by ch_81_t.Create with RequestPath, Expanded(int.MaxValue),
            /// timer, accessor and null.
            /// </summary>
            public relay.settings.channel.ch_81_t Get_RelaySettingsChannelContentsCh_81()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_81_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Same pass-through rule as every other operation here: protocol exceptions
                    // are never converted.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_81 via the shared title_t, key "ch_81".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_81Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_81");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_81 via the shared URL_t, key "ch_81".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_81URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_81");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_82 via ch_82_t.Create.
            /// </summary>
            public relay.settings.channel.ch_82_t Get_RelaySettingsChannelContentsCh_82()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    // RequestPath comes first here, while the title and URL calls put the timer
                    // first. Argument order differs between the two Create families.
                    return relay.settings.channel.ch_82_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_82, key "ch_82".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_82Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_82");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_82, key "ch_82".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_82URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_82");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Any other exception becomes the CreateInternalServerError result, which is
                    // then thrown.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_83 via ch_83_t.Create, same arguments as the neighbouring record
            /// methods.
            /// </summary>
            public relay.settings.channel.ch_83_t Get_RelaySettingsChannelContentsCh_83()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_83_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // A protocol exception raised while building the record is returned to the
                    // caller unchanged.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_83, key "ch_83".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_83Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_83");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_83, key "ch_83".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_83URL()
            {
                try
                {
                    // Fresh RelayTimeout budget for this URL lookup alone.
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_83");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_84 via ch_84_t.Create.
            /// </summary>
            public relay.settings.channel.ch_84_t Get_RelaySettingsChannelContentsCh_84()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_84_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Non-protocol exceptions from the record build are wrapped here.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_84, key "ch_84".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_84Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_84");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_84, key "ch_84".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_84URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_84");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_85 via ch_85_t.Create. Expanded(int.MaxValue) is evaluated anew on
            /// each call rather than cached.
            /// </summary>
            public relay.settings.channel.ch_85_t Get_RelaySettingsChannelContentsCh_85()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_85_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Rethrown without wrapping, keeping the original stack trace.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_85, key "ch_85".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_85Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_85");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_85, key "ch_85".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_85URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_85");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Wrapped by CreateInternalServerError like the other general failures.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_86 via ch_86_t.Create.
            /// </summary>
            public relay.settings.channel.ch_86_t Get_RelaySettingsChannelContentsCh_86()
            {
                try
                {
                    // The timer is created before the record call so that the accessor argument
                    // can use timer.remain.
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_86_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_86, key "ch_86".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_86Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_86");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_86, key "ch_86".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_86URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_86");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_87 via ch_87_t.Create, with the same null final argument as every
            /// other record call.
            /// </summary>
            public relay.settings.channel.ch_87_t Get_RelaySettingsChannelContentsCh_87()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_87_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Protocol exceptions pass through; only other types are converted below.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_87, key "ch_87".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_87Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_87");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_87, key "ch_87".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_87URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_87");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_88 via ch_88_t.Create.
            /// </summary>
            public relay.settings.channel.ch_88_t Get_RelaySettingsChannelContentsCh_88()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_88_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // The general catch converts everything that is not a WebProtocolException.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_88, key "ch_88".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_88Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_88");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_88, key "ch_88".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_88URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_88");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_89 via ch_89_t.Create.
            /// </summary>
            public relay.settings.channel.ch_89_t Get_RelaySettingsChannelContentsCh_89()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_89_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Rethrown as raised, never converted into an internal server error.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_89, key "ch_89".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_89Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_89");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_89, key "ch_89".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_89URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_89");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_90 via ch_90_t.Create.
            /// </summary>
            public relay.settings.channel.ch_90_t Get_RelaySettingsChannelContentsCh_90()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_90_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Same protocol-exception pass-through as the other record methods.
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_90, key "ch_90".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_90Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_90");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_90, key "ch_90".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_90URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_90");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_91 via ch_91_t.Create.
            /// </summary>
            public relay.settings.channel.ch_91_t Get_RelaySettingsChannelContentsCh_91()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_91_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Other exceptions are replaced by the CreateInternalServerError result before
                    // leaving the method.
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_91, key "ch_91".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_91Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_91");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_91, key "ch_91".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_91URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_91");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_92 via ch_92_t.Create. ch_92 is the last channel here with all three
            /// operations.
            /// </summary>
            public relay.settings.channel.ch_92_t Get_RelaySettingsChannelContentsCh_92()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_92_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Title of ch_92, key "ch_92".
            /// </summary>
            public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_92Title()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_92");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// URL of ch_92, key "ch_92".
            /// </summary>
            public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_92URL()
            {
                try
                {
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_92");
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw CreateInternalServerError(e);
                }
            }

            /// <summary>
            /// Record for ch_93 via ch_93_t.Create. ch_93 has only this record method here, with no
            /// title or URL method beside it.
            /// </summary>
            public relay.settings.channel.ch_93_t Get_RelaySettingsChannelContentsCh_93()
            {
                try
                {
                    // As everywhere else, a new RelayTimeout timer is created before the accessor
                    // that reads its remain value.
                    Timer timer = new Timer(RelayTimeout);
                    return relay.settings.channel.ch_93_t.Create
                        (
                            RequestPath,
                            Expanded(int.MaxValue),
                            timer,
                            CreateAccessor(timer.remain),
                            null
                        );
                }
                catch (Microsoft.ServiceModel.Web.WebProtocolException)
                {
                    // Kept as a WebProtocolException so its own handling is not replaced by the
                    // general catch.
                    throw;
                }
                catch (Exception e)
                {
                    // Any other failure building the ch_93 record is converted by
                    // CreateInternalServerError and thrown.
                    throw CreateInternalServerError(e);
                }
            }
        }
    }
}
