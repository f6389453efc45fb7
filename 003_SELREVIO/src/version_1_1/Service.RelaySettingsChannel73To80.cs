/*
 * Serves reads and writes of relay channel settings for channels ch_73 to ch_80, each tied to a
 * fixed path under /settings/channel/contents/. Every operation builds a util.TimeKeeper from
 * RelayTimeout and passes its remain value into CreateAccessor and then into the accessor call.
 * Reads give the accessor to a static Create on a settings type and return what it builds. Writes
 * let the incoming object fill a new Hashtable through Config, then send it with the channel path
 * to SetConfig when Commit is true or to TryConfig when it is false. Any exception inside an
 * operation is swapped for the one CreateWebFaultException returns.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace SELREVIO.version_1_1 {
    public partial class Service: WebOperationHelper, IService {
        // /settings/channel/contents/ch_73/
		public void Put_RelaySettingsChannelContentsCh_73Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    // Writes the ch_73 title. The title_t object fills a new table for the ch_73 path, and
		    // that table goes through the accessor. Config and CreateAccessor also sit inside the
		    // try, so a failure in either one reaches the catch below as well.
		    try {
			    // The TimeKeeper is made first, from RelayTimeout. Its remain member is read again
			    // at each later step instead of being copied into a local, so CreateAccessor and
			    // the config call each get the value it holds at that point.
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // A new Hashtable for each request. Nothing is shared between calls, so entries
			    // from one request never show up in another.
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // title_t.Config takes the path as an argument, so one type serves every channel.
			    // The same literal appears again in both accessor calls below. Editing only one
			    // copy would make the table's path and the target path disagree.
			    title.Config(ht, "/settings/channel/contents/ch_73/");
			    // The table is filled before the accessor is made, so if Config throws, no
			    // accessor is created for this request.
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    // Commit picks one of the two accessor calls. Both get the same remain value,
			    // table and path, so the branch changes only which IAccessor method runs.
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_73/");
			    } else {
				    // When Commit is false, the same data goes to TryConfig. Neither branch
				    // returns a value, so a caller learns of a failure only through the exception
				    // below.
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_73/");
			    }
			} catch (Exception e) {
				// Any exception, of any type, is passed to CreateWebFaultException, and the object
				// it returns is thrown. The caller sees that object, not the original exception.
				throw this.CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the ch_73 URL setting. It has the same shape as the title reads further down, but
		/// builds a URL_t.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_73URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // URL_t.Create gets the TimeKeeper itself, then an accessor built from its remain
			    // value, then null, then the ch_73 path. Arguments are evaluated left to right, so
			    // CreateAccessor runs before Create does. The built object is returned as is.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_73/");
			} catch (Exception e) {
				// A failure in CreateAccessor or in Create ends up here and is swapped for the web
				// fault, just as in the writes.
				throw this.CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Writes the ch_73 URL. It follows the title write step for step, but the incoming object
		/// is a URL_t.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_73URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // URL_t.Config, like title_t.Config, takes the channel path. With ch_73 it fills
			    // the table for that same path before anything else happens.
			    URL.Config(ht, "/settings/channel/contents/ch_73/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    // On commit, the table built above is handed to SetConfig together with the
				    // path literal that Config received.
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_73/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_73/");
			    }
			} catch (Exception e) {
				// Same fault conversion as every other operation here.
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_74/
		public SELREVIO.version_1_1.relay.settings.channel.ch_74_t 
		Get_RelaySettingsChannelContentsCh_74() {
		    // Reads all of ch_74 at once through the channel-specific ch_74_t type, instead of
		    // through the shared title_t or URL_t types.
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Unlike the title and URL reads, no path literal is passed here. ch_74_t.Create
			    // gets RequestPath, the value Expanded returns for Int32.MaxValue, the TimeKeeper,
			    // the accessor and null, in that order.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_74_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Writes all of ch_74 from one ch_74_t object. The table it fills is sent to the ch_74
		/// path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_74(
		    SELREVIO.version_1_1.relay.settings.channel.ch_74_t ch_74) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // ch_74_t.Config gets only the table, with no path argument. This differs from
			    // title_t and URL_t. The ch_74 path shows up in this method only in the two
			    // accessor calls.
			    ch_74.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    // The ch_74 path given to SetConfig here must match the one in the TryConfig
				    // branch, or the two modes of Commit would write to different places.
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_74/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_74/");
			    }
			} catch (Exception e) {
				// Failures from Config, CreateAccessor or either config call are all converted
				// here.
				throw this.CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the ch_74 title. Because title_t.Create takes the path, this method differs from
		/// the ch_73 to ch_80 title reads only in the literal.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_74Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The argument order is TimeKeeper, accessor, null, path. This is the same order
			    // URL_t.Create uses, and not the order of the ch_74_t.Create call above.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_74/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_74Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The title is stored in the table for the ch_74 path. Nothing checks that the
			    // incoming title is non-null before Config is called on it, so a null body fails
			    // here and is converted in the catch.
			    title.Config(ht, "/settings/channel/contents/ch_74/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_74/");
			    } else {
				    // The non-commit branch gets exactly the table and path the commit branch
				    // would have used.
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_74/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_74URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_74 URL is read through the same URL_t.Create call used for ch_73. Only
			    // the path literal differs.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_74/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_74URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The URL entries are written into the table under the ch_74 path, and the
			    // accessor calls below send that table to the same literal.
			    URL.Config(ht, "/settings/channel/contents/ch_74/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_74/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_74/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_75/
		public SELREVIO.version_1_1.relay.settings.channel.ch_75_t 
		Get_RelaySettingsChannelContentsCh_75() {
		    // Reads all of ch_75. This follows the ch_74 read, but with the ch_75_t type.
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Passing the request path and the expansion value lets ch_75_t.Create work from
			    // the incoming request. The channel path itself is not an argument.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_75_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_75(
		    SELREVIO.version_1_1.relay.settings.channel.ch_75_t ch_75) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // As with ch_74, the whole-channel type fills the table without being given a
			    // path.
			    ch_75.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    // Commit is read once per request, at this branch. The table was already
				    // filled the same way whichever branch is taken.
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_75/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_75/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_75Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_75 title read builds its own TimeKeeper and accessor. Nothing carries
			    // over from an earlier call in this class.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_75/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_75Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The ch_75 title entries go into a table that belongs to this request alone.
			    title.Config(ht, "/settings/channel/contents/ch_75/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_75/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_75/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_75URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The URL_t object for ch_75 is built from the TimeKeeper and an accessor created
			    // from its remain value.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_75/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_75URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Fills the table with the ch_75 URL entries before any accessor exists.
			    URL.Config(ht, "/settings/channel/contents/ch_75/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_75/");
			    } else {
				    // When Commit is false, TryConfig gets the filled table and the ch_75 path.
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_75/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_76/
		public SELREVIO.version_1_1.relay.settings.channel.ch_76_t 
		Get_RelaySettingsChannelContentsCh_76() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads all of ch_76. The argument list is identical to the other whole-channel
			    // reads, and only the type differs.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_76_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_76(
		    SELREVIO.version_1_1.relay.settings.channel.ch_76_t ch_76) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The ch_76 object fills the table itself. The target path below belongs to the
			    // method, not to the object.
			    ch_76.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_76/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_76/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_76Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_76 title read passes null in third position, the same as every title and
			    // URL read here.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_76/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_76Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The ch_76 path goes both to Config and to the accessor calls below, and the
			    // copies must stay identical.
			    title.Config(ht, "/settings/channel/contents/ch_76/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_76/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_76/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_76URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_76 URL read returns URL_t.Create's object without changing it.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_76/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_76URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    URL.Config(ht, "/settings/channel/contents/ch_76/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    // The commit write of the ch_76 URL uses the same remain member that
				    // CreateAccessor read, read again at this point.
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_76/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_76/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_77/
		public SELREVIO.version_1_1.relay.settings.channel.ch_77_t 
		Get_RelaySettingsChannelContentsCh_77() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads all of ch_77 through ch_77_t.Create, with the same five arguments as the
			    // other whole-channel reads.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_77_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_77(
		    SELREVIO.version_1_1.relay.settings.channel.ch_77_t ch_77) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // ch_77_t.Config gets only the table. The path is supplied by the accessor calls.
			    ch_77.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_77/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_77/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_77Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_77 title read differs from the other title reads only in its path
			    // literal.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_77/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_77Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Fills the table with the ch_77 title under its path before an accessor is
			    // created.
			    title.Config(ht, "/settings/channel/contents/ch_77/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_77/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_77/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_77URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_77 URL read. Any exception from Create is swapped for the web fault
			    // below.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_77/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_77URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // URL entries for ch_77 go into this request's own table.
			    URL.Config(ht, "/settings/channel/contents/ch_77/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_77/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_77/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_78/
		public SELREVIO.version_1_1.relay.settings.channel.ch_78_t 
		Get_RelaySettingsChannelContentsCh_78() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads all of ch_78. Only this group of reads passes RequestPath and Expanded.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_78_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_78(
		    SELREVIO.version_1_1.relay.settings.channel.ch_78_t ch_78) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The ch_78 object writes its entries into the new table without being given a
			    // path argument.
			    ch_78.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_78/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_78/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_78Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads the ch_78 title through the shared title_t type.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_78/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_78Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Fills the table for the ch_78 title. Both accessor calls below reuse the same
			    // path.
			    title.Config(ht, "/settings/channel/contents/ch_78/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_78/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_78/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_78URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_78 URL read has the same argument order as every URL_t.Create call here.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_78/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_78URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Writes the ch_78 URL entries into the table before the accessor is made.
			    URL.Config(ht, "/settings/channel/contents/ch_78/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_78/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_78/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_79/
		public SELREVIO.version_1_1.relay.settings.channel.ch_79_t 
		Get_RelaySettingsChannelContentsCh_79() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads all of ch_79 with the same argument list used for ch_74 to ch_78.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_79_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_79(
		    SELREVIO.version_1_1.relay.settings.channel.ch_79_t ch_79) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // The ch_79 object fills the table. The accessor target is the ch_79 path literal
			    // below.
			    ch_79.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_79/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_79/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_79Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_79 title read builds its accessor from the new TimeKeeper's remain value.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_79/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_79Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Puts the ch_79 title entries under the path that SetConfig or TryConfig then
			    // receives.
			    title.Config(ht, "/settings/channel/contents/ch_79/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_79/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_79/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_79URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads the ch_79 URL through URL_t.Create with the ch_79 path.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_79/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_79URL(
		    SELREVIO.version_1_1.relay.settings.channel.URL_t URL) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Fills the table with the ch_79 URL, using the literal repeated in both branches
			    // below.
			    URL.Config(ht, "/settings/channel/contents/ch_79/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_79/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_79/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}

	    // /settings/channel/contents/ch_80/
		public SELREVIO.version_1_1.relay.settings.channel.ch_80_t 
		Get_RelaySettingsChannelContentsCh_80() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // Reads all of ch_80 through ch_80_t.Create, with the same argument pattern as the
			    // other channels.
			    return SELREVIO.version_1_1.relay.settings.channel.ch_80_t.Create(
				    this.RequestPath, this.Expanded(System.Int32.MaxValue), timeKeeper, this.CreateAccessor(timeKeeper.remain), null);
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_80(
		    SELREVIO.version_1_1.relay.settings.channel.ch_80_t ch_80) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // ch_80_t.Config fills the table without a path. The path is given only in the
			    // accessor calls.
			    ch_80.Config(ht);
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_80/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_80/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.title_t 
		Get_RelaySettingsChannelContentsCh_80Title() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_80 title read uses the same title_t.Create call as the other channels.
			    return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_80/");
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsChannelContentsCh_80Title(
		    SELREVIO.version_1_1.relay.settings.channel.title_t title) {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			    // Fills the table with the ch_80 title under its path. Both branches below send
			    // that table to the same literal.
			    title.Config(ht, "/settings/channel/contents/ch_80/");
			    util.IAccessor accessor = CreateAccessor(timeKeeper.remain);
			    if (Commit) {
				    accessor.SetConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_80/");
			    } else {
				    accessor.TryConfig(timeKeeper.remain, ht, "/settings/channel/contents/ch_80/");
			    }
			} catch (Exception e) {
				throw this.CreateWebFaultException(e);
			}
		}
		public SELREVIO.version_1_1.relay.settings.channel.URL_t 
		Get_RelaySettingsChannelContentsCh_80URL() {
		    try {
			    util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
			    // The ch_80 URL read. Whatever URL_t.Create returns is passed straight back to the
			    // caller.
			    return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(
				    timeKeeper, this.CreateAccessor(timeKeeper.remain), null, "/settings/channel/contents/ch_80/");
			} catch (Exception e) {
				// Exceptions from the ch_80 URL read are converted the same way as in every other
				// operation.
				throw this.CreateWebFaultException(e);
			}
		}}
}
