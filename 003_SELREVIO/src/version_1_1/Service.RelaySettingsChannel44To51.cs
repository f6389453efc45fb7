/*
 * Serves the read and write operations for the title and URL settings of relay channels ch_44 to
 * ch_51, each bound to a fixed path of the form /settings/channel/contents/ch_NN/. Every operation
 * starts one TimeKeeper from RelayTimeout and passes its remain value to CreateAccessor and to
 * every later accessor call. Reads hand the timer and a new accessor to the Create factory of
 * ch_NN_t, title_t or URL_t. Writes let the body fill a fresh Hashtable through Config, then send
 * it with the same path to SetConfig when Commit is set, else to TryConfig. Any exception is
 * rethrown via CreateWebFaultException.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net.Security;
using System.Security.Principal;
using System.Collections;
using System.ServiceProcess;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
	public partial class Service : WebOperationHelper, IService
	{
		/// <summary>
		/// Writes both title and URL of ch_44 in one accessor call. ch_44.Config puts the entries
		/// of both fields into a single Hashtable, so they reach SetConfig or TryConfig together
		/// rather than as two separate requests.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_44(SELREVIO.version_1_1.relay.settings.channel.ch_44_t ch_44)
		{
			try
			{
				// One TimeKeeper serves the whole request. CreateAccessor and the later config
				// call both read remain from this same object rather than each starting from a
				// fresh RelayTimeout.
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				// Config runs before the accessor exists. A body whose title or URL field is null
				// therefore fails here with a NullReferenceException, before any accessor is
				// created, and the catch below turns that into a web fault like any other error.
				ch_44.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				// Commit only picks which accessor method receives the table. Both branches take
				// the same remaining time, parameters and path, so everything up to this point is
				// identical either way.
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_44/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_44/");
				return;
			}
			catch(Exception ex)
			{
				// Every exception raised inside the try leaves the method only as the exception
				// built by CreateWebFaultException. This includes failures from Config and
				// CreateAccessor, not just those from the accessor call.
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Reads only the title of ch_44. A null results table and the ch_44 path go to
		/// title_t.Create, which does the lookup through the freshly created accessor.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_44Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_44/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes just the title of ch_44. title_t is the same type for every channel, so the path
		/// passed to Config is what ties the entries to ch_44.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_44Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				// The path given here must match the one in the SetConfig and TryConfig calls
				// below. A copy of this method for another channel has to change all three
				// strings.
				title.Config(parameters, "/settings/channel/contents/ch_44/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_44/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_44/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Reads only the URL of ch_44, in the same way as the title read, with URL_t.Create doing
		/// the lookup on the ch_44 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_44URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_44/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_44. It follows the same flow as the title write, with URL.Config
		/// filling the table for the ch_44 path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_44URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_44/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_44/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_44/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Reads ch_45 as a whole. RequestPath, Expanded(int.MaxValue), the timer and a new
		/// accessor go to ch_45_t.Create, which fills both title and URL from the ch_45 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_45_t Get_RelaySettingsChannelContentsCh_45()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				// results is passed as null here, and ch_45_t.Create forwards that value unchanged
				// to both title_t.Create and URL_t.Create.
				return SELREVIO.version_1_1.relay.settings.channel.ch_45_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole-channel write for ch_45, matching the ch_44 one: one table holds both fields'
		/// entries, followed by a single SetConfig or TryConfig call on the ch_45 path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_45(SELREVIO.version_1_1.relay.settings.channel.ch_45_t ch_45)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_45.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_45/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_45/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_45 alone, read with no shared results table.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_45Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_45/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title-only write for ch_45. A null title argument throws at title.Config, before
		/// CreateAccessor is reached.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_45Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				title.Config(parameters, "/settings/channel/contents/ch_45/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_45/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_45/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL of ch_45 alone, looked up on the ch_45 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_45URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_45/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_45, with the same path string in Config and in both accessor
		/// calls.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_45URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_45/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_45/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_45/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole read of ch_46. The returned object's title and URL both come from lookups on the
		/// ch_46 path through one accessor and one TimeKeeper.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_46_t Get_RelaySettingsChannelContentsCh_46()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.ch_46_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Writes ch_46 as a whole. The Hashtable is created fresh on every call, so nothing from
		/// an earlier request is carried into this one.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_46(SELREVIO.version_1_1.relay.settings.channel.ch_46_t ch_46)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_46.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_46/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_46/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_46 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_46Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_46/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title-only write for ch_46. When Commit is unset, the same table goes to TryConfig
		/// instead of SetConfig.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_46Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				title.Config(parameters, "/settings/channel/contents/ch_46/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_46/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_46/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL of ch_46 alone, via URL_t.Create with the ch_46 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_46URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_46/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_46. A null URL argument throws at URL.Config, before any accessor
		/// is created.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_46URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_46/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_46/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_46/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole read of ch_47, built by ch_47_t.Create from the ch_47 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_47_t Get_RelaySettingsChannelContentsCh_47()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.ch_47_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole write of ch_47. Title and URL entries share one table and one accessor call.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_47(SELREVIO.version_1_1.relay.settings.channel.ch_47_t ch_47)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_47.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_47/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_47/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_47 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_47Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_47/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title-only write for ch_47, using the ch_47 path in all three places.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_47Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				title.Config(parameters, "/settings/channel/contents/ch_47/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_47/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_47/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL of ch_47 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_47URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_47/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_47. Any error in Config, CreateAccessor or the accessor call
		/// surfaces as a web fault.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_47URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_47/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_47/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_47/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole read of ch_48 through ch_48_t.Create.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_48_t Get_RelaySettingsChannelContentsCh_48()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.ch_48_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole write of ch_48. Its Config fills the table for both fields before the accessor is
		/// created.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_48(SELREVIO.version_1_1.relay.settings.channel.ch_48_t ch_48)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_48.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_48/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_48/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_48 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_48Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_48/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title-only write for ch_48, on the ch_48 path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_48Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				title.Config(parameters, "/settings/channel/contents/ch_48/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_48/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_48/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL of ch_48 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_48URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_48/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_48. Commit chooses between SetConfig and TryConfig.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_48URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_48/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_48/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_48/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole read of ch_49 through ch_49_t.Create.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_49_t Get_RelaySettingsChannelContentsCh_49()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.ch_49_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole write of ch_49, sending one combined table for title and URL.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_49(SELREVIO.version_1_1.relay.settings.channel.ch_49_t ch_49)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_49.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_49/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_49/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_49 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_49Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_49/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title-only write for ch_49, on the ch_49 path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_49Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				title.Config(parameters, "/settings/channel/contents/ch_49/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_49/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_49/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL of ch_49 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_49URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_49/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_49. The path string must stay the same in Config and in both
		/// accessor calls.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_49URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_49/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_49/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_49/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole read of ch_50 through ch_50_t.Create.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_50_t Get_RelaySettingsChannelContentsCh_50()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.ch_50_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole write of ch_50. A null title or URL field in the body fails inside Config.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_50(SELREVIO.version_1_1.relay.settings.channel.ch_50_t ch_50)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_50.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_50/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_50/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_50 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_50Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_50/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title-only write for ch_50, on the ch_50 path.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_50Title(SELREVIO.version_1_1.relay.settings.channel.title_t title)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				title.Config(parameters, "/settings/channel/contents/ch_50/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_50/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_50/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL of ch_50 alone.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_50URL()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_50/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// URL-only write for ch_50, following the same Config-then-accessor order as the other
		/// writes.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_50URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				URL.Config(parameters, "/settings/channel/contents/ch_50/");
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_50/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_50/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole read of ch_51. ch_51_t.Create fills title and URL from the ch_51 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.ch_51_t Get_RelaySettingsChannelContentsCh_51()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.ch_51_t.Create(RequestPath, Expanded(int.MaxValue), timeout, CreateAccessor(timeout.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Whole write of ch_51, sending one table holding both fields to SetConfig or TryConfig.
		/// </summary>
		public void Put_RelaySettingsChannelContentsCh_51(SELREVIO.version_1_1.relay.settings.channel.ch_51_t ch_51)
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				Hashtable parameters = new Hashtable();

				ch_51.Config(parameters);
				IAccessor accessor = CreateAccessor(timeout.remain);
				if(Commit)
					accessor.SetConfig(timeout.remain, parameters, "/settings/channel/contents/ch_51/");
				else
					accessor.TryConfig(timeout.remain, parameters, "/settings/channel/contents/ch_51/");
				return;
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

		/// <summary>
		/// Title of ch_51 alone, read through title_t.Create on the ch_51 path.
		/// </summary>
		public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_51Title()
		{
			try
			{
				TimeKeeper timeout = new TimeKeeper(RelayTimeout);
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timeout, CreateAccessor(timeout.remain), null, "/settings/channel/contents/ch_51/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
	}
}
