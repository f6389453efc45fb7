/*
 * Serves read requests for relay channel settings on channels 60 through 76, as one part of the
 * partial Service class. Every method follows the same path: it starts a util.Timer from
 * RelayTimeout, builds an accessor from the time the timer has left, and hands both to a static
 * Create on a type under relay.settings.channel. The whole-channel getters pass the request path
 * and an Expanded value to a per-channel type such as ch_60_t. The Title and URL getters instead
 * pass a channel key string to the shared title_t or URL_t types. Any failure that is not already
 * a WebProtocolException is wrapped by CreateInternalServerError before it leaves the method.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.Threading;
using System.IO;
using Microsoft.ServiceModel.Web;

#pragma warning disable 1591

namespace SELREVIO.version_1_0
{
    public partial class Service : WebOperationHelper, IService
    {
				/// <summary>
				/// Returns the whole settings object for channel 60 through ch_60_t.Create. Unlike
				/// the Title and URL getters, it also forwards RequestPath and
				/// Expanded(int.MaxValue), so its result depends on the path of the current
				/// request.
				/// </summary>
				public relay.settings.channel.ch_60_t Get_RelaySettingsChannelContentsCh_60()
				{
					// The try covers both building the timer and the Create call, so a failure in
					// either step reaches the same two catch clauses.
					try
					{
                        // A new timer is made on every call, so each request gets its own
                        // RelayTimeout budget instead of sharing one with earlier requests.
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // timer.remain is read right after the timer is built, so the accessor
                        // starts with nearly the full budget, and the same timer object is passed
                        // alongside it. The trailing null is passed the same way by every
                        // whole-channel getter here.
                        return relay.settings.channel.ch_60_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Returns channel 60's title through the shared title_t type. The channel is
				/// chosen only by the "ch_60" key, so that literal must match the number in the
				/// method name.
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_60Title()
				{
					// WebProtocolException is rethrown as is, so it leaves the method unchanged.
					// Any other exception is turned into the error from CreateInternalServerError.
					// The specific catch clause must stay first, or those exceptions would be
					// wrapped as well.
					try
					{
                        // The timer is local to this call, like in the whole-channel getter, so
                        // the title lookup has its own budget.
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // Argument order differs from the whole-channel Create: timer, accessor,
                        // null, then the channel key, with no request path.
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_60");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Returns channel 60's URL through the shared URL_t type, selected by the "ch_60"
				/// key. The flow is the same as the title getter, only the result type changes.
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_60URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // URL_t.Create receives the key "ch_60" last. If this literal were changed
                        // to another channel's key, this endpoint would return that channel's URL.
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_60");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 61. It builds a ch_61_t from the request path,
				/// Expanded(int.MaxValue), the timer and its accessor.
				/// </summary>
				public relay.settings.channel.ch_61_t Get_RelaySettingsChannelContentsCh_61()
				{
					try
					{
                        // Each call builds a fresh timer from RelayTimeout, so repeated requests
                        // do not drain a shared budget.
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // The accessor is built after the timer, because it takes timer.remain as
                        // its input.
                        return relay.settings.channel.ch_61_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 61. The shared title_t type is told which channel to
				/// use only by the "ch_61" key.
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_61Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // The key "ch_61" must agree with the method name, since title_t itself is
                        // the same for every channel.
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_61");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 61. It goes through URL_t with the key "ch_61" and uses
				/// the same error handling as the getters above.
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_61URL()
				{
					// A WebProtocolException passes through untouched. Anything else becomes the
					// error from CreateInternalServerError.
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_61");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 62. It returns a ch_62_t built from the request
				/// path and the Expanded value.
				/// </summary>
				public relay.settings.channel.ch_62_t Get_RelaySettingsChannelContentsCh_62()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // The timer and the accessor made from timer.remain share one budget, so
                        // time used before the Create call is already subtracted.
                        return relay.settings.channel.ch_62_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 62. It calls title_t.Create with the key "ch_62".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_62Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_62");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 62. It calls URL_t.Create with the key "ch_62".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_62URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_62");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 63, built by ch_63_t.Create.
				/// </summary>
				public relay.settings.channel.ch_63_t Get_RelaySettingsChannelContentsCh_63()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // Same arguments as the other whole-channel getters. Only the target type
                        // ch_63_t differs.
                        return relay.settings.channel.ch_63_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 63, selected by the key "ch_63".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_63Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_63");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 63, selected by the key "ch_63".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_63URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_63");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 64, built by ch_64_t.Create from the request
				/// path and the Expanded value.
				/// </summary>
				public relay.settings.channel.ch_64_t Get_RelaySettingsChannelContentsCh_64()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // Expanded is always called here with int.MaxValue, the largest int,
                        // rather than a value taken from the request.
                        return relay.settings.channel.ch_64_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 64. The key "ch_64" picks the channel inside title_t.
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_64Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_64");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 64. The key "ch_64" picks the channel inside URL_t.
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_64URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_64");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 65, returning ch_65_t.
				/// </summary>
				public relay.settings.channel.ch_65_t Get_RelaySettingsChannelContentsCh_65()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // A failure in ch_65_t.Create that is not a WebProtocolException is
                        // wrapped by CreateInternalServerError.
                        return relay.settings.channel.ch_65_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 65, keyed "ch_65".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_65Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_65");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 65, keyed "ch_65".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_65URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_65");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 66, returning ch_66_t.
				/// </summary>
				public relay.settings.channel.ch_66_t Get_RelaySettingsChannelContentsCh_66()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_66_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 66, keyed "ch_66".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_66Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_66");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 66, keyed "ch_66".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_66URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_66");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 67, returning ch_67_t built from the current
				/// request path.
				/// </summary>
				public relay.settings.channel.ch_67_t Get_RelaySettingsChannelContentsCh_67()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_67_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 67, keyed "ch_67".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_67Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_67");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 67, keyed "ch_67".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_67URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_67");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 68, returning ch_68_t.
				/// </summary>
				public relay.settings.channel.ch_68_t Get_RelaySettingsChannelContentsCh_68()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // RequestPath is read while this request is being handled, so the object
                        // built depends on which path was called.
                        return relay.settings.channel.ch_68_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 68, keyed "ch_68".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_68Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_68");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 68, keyed "ch_68".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_68URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_68");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 69, returning ch_69_t.
				/// </summary>
				public relay.settings.channel.ch_69_t Get_RelaySettingsChannelContentsCh_69()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_69_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 69, keyed "ch_69".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_69Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_69");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 69, keyed "ch_69".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_69URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_69");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 70, returning ch_70_t.
				/// </summary>
				public relay.settings.channel.ch_70_t Get_RelaySettingsChannelContentsCh_70()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // Same call shape as channel 60. Only the type name ch_70_t ties this
                        // method to its channel, because no key string is passed.
                        return relay.settings.channel.ch_70_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 70, keyed "ch_70".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_70Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_70");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 70, keyed "ch_70".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_70URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_70");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 71, returning ch_71_t.
				/// </summary>
				public relay.settings.channel.ch_71_t Get_RelaySettingsChannelContentsCh_71()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_71_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 71, keyed "ch_71".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_71Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_71");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 71, keyed "ch_71".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_71URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_71");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 72, returning ch_72_t.
				/// </summary>
				public relay.settings.channel.ch_72_t Get_RelaySettingsChannelContentsCh_72()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_72_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 72, keyed "ch_72".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_72Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_72");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 72, keyed "ch_72".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_72URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_72");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 73, returning ch_73_t.
				/// </summary>
				public relay.settings.channel.ch_73_t Get_RelaySettingsChannelContentsCh_73()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_73_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 73, keyed "ch_73".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_73Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_73");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 73, keyed "ch_73".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_73URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_73");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 74, returning ch_74_t.
				/// </summary>
				public relay.settings.channel.ch_74_t Get_RelaySettingsChannelContentsCh_74()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_74_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 74, keyed "ch_74".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_74Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_74");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 74, keyed "ch_74".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_74URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_74");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 75, returning ch_75_t.
				/// </summary>
				public relay.settings.channel.ch_75_t Get_RelaySettingsChannelContentsCh_75()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.ch_75_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 75, keyed "ch_75".
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_75Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_75");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// URL getter for channel 75, keyed "ch_75".
				/// </summary>
				public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_75URL()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_75");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Whole-channel getter for channel 76, returning ch_76_t with the same timer,
				/// accessor and error handling as the other channels.
				/// </summary>
				public relay.settings.channel.ch_76_t Get_RelaySettingsChannelContentsCh_76()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // As in every whole-channel getter, the accessor is built from
                        // timer.remain just after the timer, so it starts with nearly the full
                        // RelayTimeout.
                        return relay.settings.channel.ch_76_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}

				/// <summary>
				/// Title getter for channel 76. It passes the key "ch_76" to the shared
				/// title_t.Create.
				/// </summary>
				public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_76Title()
				{
					try
					{
                        util.Timer timer = new util.Timer(RelayTimeout);
                        // The key "ch_76" is the only thing that separates this call from the
                        // other title getters, so it must match the channel in the method name.
                        return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_76");
					}
					catch (WebProtocolException) { throw; }
					catch (Exception ex) { throw CreateInternalServerError(ex); }
				}
    }
}

#pragma warning restore 1591
