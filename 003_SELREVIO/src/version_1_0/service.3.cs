using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;

namespace SELREVIO.version_1_0
{
	using util;

	public partial class Service : WebOperationHelper, IService
	{
		//####################################################################
		//## [relay:settings:channel]
		//####################################################################
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_26URL()
		{
			// The catch order matters. A WebProtocolException already carries its own HTTP
			// failure, so it is rethrown with "throw;" to keep its status and stack. If it fell
			// through to the general catch, it would be rewrapped as an internal server error. The
			// Timer is created inside the try, so a failure there also becomes a proper HTTP
			// failure.
			try
			{
				// Each request gets its own Timer, so the RelayTimeout budget starts when this
				// operation starts, not when any earlier call did.
				var	timer	= new Timer(RelayTimeout);
				// The same timer goes to CreateAccessor, through its remain value, and to Create,
				// so both draw on the one budget started above. URL_t serves every channel, so
				// only the "ch_26" key ties this call to channel 26.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_26");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// This is the whole-channel read for channel 27. Its result type is specific to the
		/// channel, so no key string is passed.
		/// </summary>
		public relay.settings.channel.ch_27_t Get_RelaySettingsChannelContentsCh_27()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// The argument order differs from the title and URL reads. The request path and
				// Expanded(int.MaxValue) come first, then the timer, the accessor and null.
				return relay.settings.channel.ch_27_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// This is the title read for channel 27. title_t is one type for all channels, so the
		/// trailing key is the only thing that selects the channel.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_27Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// "ch_27" must match the channel in the method name. A mismatched key still
				// compiles and returns another channel's title without any error.
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_27");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// The URL read follows the same rule: the "ch_27" key alone links this call to channel 27.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_27URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_27");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 28 has the same shape as channel 27. Its title and URL reads must pass "ch_28"
		/// as their key.
		/// </summary>
		public relay.settings.channel.ch_28_t Get_RelaySettingsChannelContentsCh_28()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_28_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_28Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_28");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_28URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_28");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 29 has the same shape. Its title and URL reads must pass "ch_29".
		/// </summary>
		public relay.settings.channel.ch_29_t Get_RelaySettingsChannelContentsCh_29()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_29_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_29Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_29");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_29URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_29");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 30 has the same shape. Its title and URL reads must pass "ch_30".
		/// </summary>
		public relay.settings.channel.ch_30_t Get_RelaySettingsChannelContentsCh_30()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_30_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_30Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_30");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_30URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_30");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 31 has the same shape. Its title and URL reads must pass "ch_31".
		/// </summary>
		public relay.settings.channel.ch_31_t Get_RelaySettingsChannelContentsCh_31()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_31_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_31Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_31");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_31URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_31");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 32 has the same shape. Its title and URL reads must pass "ch_32".
		/// </summary>
		public relay.settings.channel.ch_32_t Get_RelaySettingsChannelContentsCh_32()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_32_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_32Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_32");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_32URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_32");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 33 has the same shape. Its title and URL reads must pass "ch_33".
		/// </summary>
		public relay.settings.channel.ch_33_t Get_RelaySettingsChannelContentsCh_33()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_33_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_33Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_33");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_33URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_33");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 34 has the same shape. Its title and URL reads must pass "ch_34".
		/// </summary>
		public relay.settings.channel.ch_34_t Get_RelaySettingsChannelContentsCh_34()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_34_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_34Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_34");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_34URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_34");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 35 has the same shape. Its title and URL reads must pass "ch_35".
		/// </summary>
		public relay.settings.channel.ch_35_t Get_RelaySettingsChannelContentsCh_35()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_35_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_35Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_35");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_35URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_35");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 36 has the same shape. Its title and URL reads must pass "ch_36".
		/// </summary>
		public relay.settings.channel.ch_36_t Get_RelaySettingsChannelContentsCh_36()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_36_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_36Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_36");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_36URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_36");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 37 has the same shape. Its title and URL reads must pass "ch_37".
		/// </summary>
		public relay.settings.channel.ch_37_t Get_RelaySettingsChannelContentsCh_37()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_37_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_37Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_37");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_37URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_37");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 38 has the same shape. Its title and URL reads must pass "ch_38".
		/// </summary>
		public relay.settings.channel.ch_38_t Get_RelaySettingsChannelContentsCh_38()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_38_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_38Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_38");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_38URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_38");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 39 has the same shape. Its title and URL reads must pass "ch_39".
		/// </summary>
		public relay.settings.channel.ch_39_t Get_RelaySettingsChannelContentsCh_39()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_39_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_39Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_39");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_39URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_39");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 40 has the same shape. Its title and URL reads must pass "ch_40".
		/// </summary>
		public relay.settings.channel.ch_40_t Get_RelaySettingsChannelContentsCh_40()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_40_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_40Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_40");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_40URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_40");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 41 has the same shape. Its title and URL reads must pass "ch_41".
		/// </summary>
		public relay.settings.channel.ch_41_t Get_RelaySettingsChannelContentsCh_41()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_41_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_41Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_41");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_41URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_41");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 42 has the same shape. Its title and URL reads must pass "ch_42".
		/// </summary>
		public relay.settings.channel.ch_42_t Get_RelaySettingsChannelContentsCh_42()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_42_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_42Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_42");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_42URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_42");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 43 has only the whole-channel read here. Like the other whole reads, it takes no
		/// key string, because ch_43_t itself names the channel.
		/// </summary>
		public relay.settings.channel.ch_43_t Get_RelaySettingsChannelContentsCh_43()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_43_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}
	}
}
