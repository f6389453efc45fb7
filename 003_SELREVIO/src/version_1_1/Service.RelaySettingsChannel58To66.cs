/*
 * Exposes reads and writes of the relay channel settings under /settings/channel/contents/ for
 * channels 58 to 66, as members of the partial Service class. Every method first starts a
 * util.TimeKeeper from RelayTimeout and gets an accessor from CreateAccessor with the keeper's
 * remain value. It then either builds a result object from that accessor or fills a new Hashtable
 * from the request object and hands it to the accessor with a channel path literal. Writes call
 * SetConfig when Commit is true and TryConfig otherwise, with the same table and path in both
 * branches. Any exception is passed to CreateWebFaultException, and its result is what callers
 * receive.
 */
using System;
using System.Collections;

namespace SELREVIO.version_1_1
{
	public partial class Service : WebOperationHelper, IService
	{
		#region URL
		/// <summary>
		/// Writes the URL setting of channel 58. URL_t is the same type for every channel in this
		/// file, so the path literal given to Config and to the accessor is what picks ch_58; both
		/// literals must stay identical.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_58URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				// Each request builds its own keeper, so one call's elapsed time never reduces
				// another's budget; remain is read separately at each later step rather than
				// copied once.
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				// Config runs before any accessor is created, so a null URL argument or a failing
				// Config throws here without an accessor being opened; the catch below still
				// converts it.
				URL.Config(config, "/settings/channel/contents/ch_58/");
				var accessor = CreateAccessor(time_keeper.remain);
				// Commit only chooses which accessor method receives the table; the time value,
				// table and path are the same in both branches.
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_58/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_58/");
				}
			}
			catch (Exception ex)
			{
				// The original exception goes into CreateWebFaultException and whatever that
				// returns is thrown, so no write result and no raw exception type reach the
				// caller.
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch59
		/// <summary>
		/// Reads all of channel 59 through the per-channel type ch_59_t. Unlike the title and URL
		/// readers, it passes RequestPath instead of a path literal, so the channel is chosen by
		/// the type itself.
		/// </summary>
		public relay.settings.channel.ch_59_t Get_RelaySettingsChannelContentsCh_59()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				// C# evaluates arguments left to right, so RequestPath and Expanded(int.MaxValue)
				// are evaluated, then CreateAccessor runs with the keeper's remain value, all
				// before Create starts. Create also gets the keeper itself and can read the
				// remaining time later.
				return relay.settings.channel.ch_59_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				// Failures inside Create, including ones raised while it reads through the
				// accessor, are converted here like setup failures.
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes all of channel 59 from the request body. Here Config receives only the table, so
		/// the path literal appears just in the accessor calls below.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_59(relay.settings.channel.ch_59_t ch_59)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				// A null ch_59 makes this call throw NullReferenceException, which the catch
				// converts like any other failure; nothing has been written at that point.
				ch_59.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				// Each branch carries its own copy of the path literal, so a change to the path
				// must be made in both branches.
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_59/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_59/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Reads only the title of channel 59. title_t is shared by all channels here, and the
		/// trailing path argument is the only thing that selects ch_59.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_59Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				// The accessor is opened with the keeper's remain value and then handed to Create
				// together with the keeper, so Create can check the remaining time itself.
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_59/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Writes only the title of channel 59: the title object fills the table given the path,
		/// and that same path is then used for the write.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_59Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				// Example: a title for channel 59 goes into the table with
				// /settings/channel/contents/ch_59/ and is then written to that same path; editing
				// only one of the two literals would pass a table filled for one channel to
				// another channel's path.
				title.Config(config, "/settings/channel/contents/ch_59/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_59/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_59/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Reads only the URL of channel 59 through the shared URL_t type; like the title reader,
		/// the channel is chosen solely by the path argument.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_59URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_59/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Writes only the URL of channel 59; the same steps as the title writer, with URL_t
		/// filling the table.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_59URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				// A fresh Hashtable is built per call, so nothing from an earlier write to this or
				// another channel is carried into this one.
				URL.Config(config, "/settings/channel/contents/ch_59/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_59/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_59/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch60
		/// <summary>
		/// Channel 60 repeats the channel 59 methods; only the type ch_60_t and the path literal
		/// differ.
		/// </summary>
		public relay.settings.channel.ch_60_t Get_RelaySettingsChannelContentsCh_60()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				// The keeper handed to Create is the object whose remain value was given to
				// CreateAccessor, so both the accessor and Create use one budget started from
				// RelayTimeout.
				return relay.settings.channel.ch_60_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Full write of channel 60; the path reaches only SetConfig or TryConfig, never
		/// ch_60.Config.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_60(relay.settings.channel.ch_60_t ch_60)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				ch_60.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				// When Commit is false, the same table goes to TryConfig instead of SetConfig; the
				// choice is made per call from the current value of Commit.
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_60/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_60/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Each reader opens its own accessor and keeper, so reading the title and then the whole
		/// channel costs two separate accessor creations, each starting from the full RelayTimeout.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_60Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_60/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title write of channel 60; the title object and the accessor must be given the same path
		/// literal.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_60Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				// An exception from Config leaves the table unused and no accessor is created,
				// because the accessor is made only after Config returns.
				title.Config(config, "/settings/channel/contents/ch_60/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_60/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_60/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL read of channel 60, selected by the path argument of the shared URL_t.Create.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_60URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_60/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL write of channel 60; a null URL fails at Config and is converted by the catch.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_60URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				URL.Config(config, "/settings/channel/contents/ch_60/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_60/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_60/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch61
		/// <summary>
		/// Channel 61 follows the same pattern; Expanded is always called with int.MaxValue in the
		/// full-channel readers, and its result is passed straight to Create.
		/// </summary>
		public relay.settings.channel.ch_61_t Get_RelaySettingsChannelContentsCh_61()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				// The fifth argument to Create is null in every full-channel reader in this file.
				return relay.settings.channel.ch_61_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Full write of channel 61 through ch_61_t.Config, which takes only the table.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_61(relay.settings.channel.ch_61_t ch_61)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				ch_61.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				// Both SetConfig and TryConfig receive time_keeper.remain read at this moment,
				// after Config and CreateAccessor have run.
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_61/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_61/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title read of channel 61; the same shared title_t.Create with the ch_61 path.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_61Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_61/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title write of channel 61; keep the three path literals in this method identical.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_61Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				title.Config(config, "/settings/channel/contents/ch_61/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_61/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_61/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL read of channel 61.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_61URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_61/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL write of channel 61; the table is filled with the ch_61 path and sent to that same
		/// path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_61URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				URL.Config(config, "/settings/channel/contents/ch_61/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_61/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_61/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch62
		/// <summary>
		/// Channel 62 follows the same pattern, using ch_62_t and the ch_62 path.
		/// </summary>
		public relay.settings.channel.ch_62_t Get_RelaySettingsChannelContentsCh_62()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				// Create gets the request path rather than a literal, so what it builds depends on
				// RequestPath as well as on the type.
				return relay.settings.channel.ch_62_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Full write of channel 62; any failure before or during the accessor call reaches the
		/// caller only through CreateWebFaultException.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_62(relay.settings.channel.ch_62_t ch_62)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				ch_62.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_62/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_62/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title read of channel 62.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_62Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_62/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title write of channel 62; same steps and path rule as the other title writers.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_62Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				title.Config(config, "/settings/channel/contents/ch_62/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_62/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_62/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL read of channel 62.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_62URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_62/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL write of channel 62.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_62URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				URL.Config(config, "/settings/channel/contents/ch_62/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_62/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_62/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch63
		/// <summary>
		/// Channel 63 follows the same pattern with ch_63_t and the ch_63 path.
		/// </summary>
		public relay.settings.channel.ch_63_t Get_RelaySettingsChannelContentsCh_63()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.ch_63_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Full write of channel 63; the path exists only in the two accessor branches.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_63(relay.settings.channel.ch_63_t ch_63)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				ch_63.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_63/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_63/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title read of channel 63 through the shared title_t, selected by the ch_63 path.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_63Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_63/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title write of channel 63; the path given to Config must equal the one given to the
		/// accessor.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_63Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				title.Config(config, "/settings/channel/contents/ch_63/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_63/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_63/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL read of channel 63.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_63URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_63/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL write of channel 63.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_63URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				URL.Config(config, "/settings/channel/contents/ch_63/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_63/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_63/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch64
		/// <summary>
		/// Channel 64 follows the same pattern with ch_64_t and the ch_64 path.
		/// </summary>
		public relay.settings.channel.ch_64_t Get_RelaySettingsChannelContentsCh_64()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.ch_64_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Full write of channel 64; Config fills the table before the accessor is created.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_64(relay.settings.channel.ch_64_t ch_64)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				ch_64.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_64/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_64/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title read of channel 64.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_64Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_64/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title write of channel 64.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_64Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				title.Config(config, "/settings/channel/contents/ch_64/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_64/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_64/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL read of channel 64.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_64URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_64/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL write of channel 64; a fresh table and keeper per call, as in every writer here.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_64URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				URL.Config(config, "/settings/channel/contents/ch_64/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_64/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_64/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch65
		/// <summary>
		/// Channel 65 follows the same pattern with ch_65_t and the ch_65 path.
		/// </summary>
		public relay.settings.channel.ch_65_t Get_RelaySettingsChannelContentsCh_65()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.ch_65_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Full write of channel 65.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_65(relay.settings.channel.ch_65_t ch_65)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				ch_65.Config(config);
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_65/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_65/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title read of channel 65.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_65Title()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.title_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_65/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Title write of channel 65.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_65Title(relay.settings.channel.title_t title)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				title.Config(config, "/settings/channel/contents/ch_65/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_65/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_65/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL read of channel 65.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_65URL()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				return relay.settings.channel.URL_t.Create(time_keeper, this.CreateAccessor(time_keeper.remain), null, "/settings/channel/contents/ch_65/");
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// URL write of channel 65; the Commit switch and path rule match the other URL writers.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_65URL(relay.settings.channel.URL_t URL)
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				var config = new Hashtable();
				URL.Config(config, "/settings/channel/contents/ch_65/");
				var accessor = CreateAccessor(time_keeper.remain);
				if (Commit)
				{
					accessor.SetConfig(time_keeper.remain, config, "/settings/channel/contents/ch_65/");
				}
				else
				{
					accessor.TryConfig(time_keeper.remain, config, "/settings/channel/contents/ch_65/");
				}
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		#endregion

		#region Ch66
		/// <summary>
		/// Reads all of channel 66 through ch_66_t, the same way as the other full-channel readers;
		/// this region has only this reader.
		/// </summary>
		public relay.settings.channel.ch_66_t Get_RelaySettingsChannelContentsCh_66()
		{
			try
			{
				var time_keeper = new util.TimeKeeper(this.RelayTimeout);
				// As elsewhere, CreateAccessor runs before Create because arguments are evaluated
				// left to right, and both see the same keeper.
				return relay.settings.channel.ch_66_t.Create(this.RequestPath, Expanded(int.MaxValue), time_keeper, this.CreateAccessor(time_keeper.remain), null);
			}
			catch (Exception ex)
			{
				// Converted exactly like every other method here, so callers get the result of
				// CreateWebFaultException rather than the raw exception.
				throw CreateWebFaultException(ex);
			}
		}
		#endregion
	}
}
