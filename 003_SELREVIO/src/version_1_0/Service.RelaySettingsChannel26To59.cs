/*
 * Serves reads of relay channel settings for channels 26 to 59 on the partial Service class, with
 * one public method per channel and field. Every method follows the same path: it makes a new
 * Timer from RelayTimeout, builds an accessor from that timer's remain value, and returns what a
 * static Create on the result type produces. Reads of a whole channel call that channel's own
 * ch_N_t.Create with RequestPath and Expanded(int.MaxValue). Title and URL reads call the shared
 * title_t or URL_t with a "ch_N" key string instead. Nothing is kept between calls. A
 * WebProtocolException passes through unchanged, and any other exception is replaced by the one
 * CreateInternalServerError builds.
 */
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
			// The try covers creating the timer, creating the accessor and the Create call,
			// including the evaluation of every argument. A WebProtocolException from any of these
			// is rethrown by the bare throw, which keeps the same exception object and its stack
			// trace. Any other exception goes to CreateInternalServerError, and the exception that
			// call returns is thrown in its place.
			try
			{
				// The timer is a local made on each call, so two requests never share one and no
				// timer state carries over from an earlier request.
				var	timer	= new Timer(RelayTimeout);
				// The accessor takes timer.remain as read at this moment, and the same timer
				// object also goes to URL_t.Create. URL_t is the same type for every channel in
				// this file, so the key "ch_26" is the only argument that differs between the URL
				// reads.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_26");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 27. The result type ch_27_t already fixes the channel, so the call
		/// passes no key. It passes the request's RequestPath along with the timer and accessor.
		/// </summary>
		public relay.settings.channel.ch_27_t Get_RelaySettingsChannelContentsCh_27()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Expanded gets int.MaxValue, the largest int value, in every whole read of this
				// file. The title and URL reads pass neither RequestPath nor an Expanded value.
				return relay.settings.channel.ch_27_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Reads only the title of channel 27. title_t.Create takes the timer first and the key
		/// last, while the whole reads put RequestPath first.
		/// </summary>
		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_27Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// title_t is shared by all channels, so "ch_27" is the only thing tying this
				// method to channel 27. The key must match the number in the method name.
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_27");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_27URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Same shape as the title read, with URL_t in place of title_t. The arguments are
				// the timer, the accessor, null and then "ch_27".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_27");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 28. Any failure inside ch_28_t.Create other than a
		/// WebProtocolException reaches the caller only through CreateInternalServerError.
		/// </summary>
		public relay.settings.channel.ch_28_t Get_RelaySettingsChannelContentsCh_28()
		{
			try
			{
				// The timer must exist before CreateAccessor runs because the accessor is given
				// timer.remain. Declaring the accessor first would not compile, since timer would
				// not yet be in scope.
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
				// Trace for this call: title_t.Create gets this call's timer, an accessor built
				// from that timer's remain, null, and "ch_28", and its result is returned as is.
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
				// URL of channel 28. The one timer object goes both to CreateAccessor, as remain,
				// and to URL_t.Create, so both are tied to the same Timer made from RelayTimeout.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_28");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 29 as one ch_29_t object. No key string is involved, so the channel read is set
		/// only by which ch_N_t type is called.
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
				// The key is "ch_" followed by the channel number, the form every title and URL
				// read here uses. For example, 29 gives "ch_29".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_29");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// URL read for channel 29. A WebProtocolException raised inside leaves through the first
		/// catch with its original object and stack trace.
		/// </summary>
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
		/// Reads channel 30 whole. Because the timer is created inside this call, an earlier or
		/// concurrent request cannot change its state.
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
				// Title of channel 30, keyed "ch_30". title_t.Create receives four arguments in
				// the order timer, accessor, null, key.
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
				// URL of channel 30, with the same four arguments as the title read. Only the type
				// URL_t differs.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_30");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 31, returned as ch_31_t. The two catch blocks map failures exactly
		/// as in the title and URL reads.
		/// </summary>
		public relay.settings.channel.ch_31_t Get_RelaySettingsChannelContentsCh_31()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// RequestPath comes from the Service instance and is passed first. No title or URL
				// read in this file passes it.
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
				// Title read keyed "ch_31". When this method is copied for another channel, both
				// the method name and this key must change, or the two no longer agree.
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
				// Any exception other than WebProtocolException becomes the exception
				// CreateInternalServerError returns, including one from new Timer or
				// CreateAccessor, not only from URL_t.Create.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_31");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 32. Its return type ch_32_t belongs to this channel alone, whereas
		/// title_t and URL_t are shared by every channel.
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
				// The key "ch_32" selects channel 32 for the shared title_t type.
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
				// URL_t with key "ch_32". The null argument is third here, in the same position as
				// in every title and URL read of this file.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_32");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 33.
		/// </summary>
		public relay.settings.channel.ch_33_t Get_RelaySettingsChannelContentsCh_33()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// The arguments are RequestPath, Expanded(int.MaxValue), timer, accessor and null,
				// in that order. Every ch_N_t.Create in this file is called with this same list.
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
				// Title of channel 33, keyed "ch_33".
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
				// URL of channel 33, keyed "ch_33". The timer and accessor are created again here
				// and are not reused from the title read.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_33");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 34. The method keeps nothing between calls: the timer and accessor
		/// are locals that go out of scope when it returns.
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
				// Title of channel 34, with "ch_34" passed as the last argument.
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
				// URL of channel 34, with "ch_34" as the last argument to URL_t.Create.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_34");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 35, returning ch_35_t.
		/// </summary>
		public relay.settings.channel.ch_35_t Get_RelaySettingsChannelContentsCh_35()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// timer.remain is evaluated once, as an argument to CreateAccessor, just after the
				// timer is made. That value is what the accessor receives.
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
				// Title read, keyed "ch_35".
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
				// URL read, keyed "ch_35". Timer creation, accessor creation and the Create call
				// share one try, so a failure in any of them is handled the same way.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_35");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Reads channel 36 whole.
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
				// Key "ch_36". The title and URL reads of one channel pass the same key and differ
				// only in the result type they call.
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
				// URL of channel 36. Its key "ch_36" matches the title read above.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_36");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channel 36 is done; this reads channel 37 whole as ch_37_t.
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
				// Trace: a call makes one Timer and one accessor from its remain. Unless an
				// exception is thrown, it then returns title_t.Create(timer, accessor, null,
				// "ch_37").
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
				// URL of channel 37. It follows the same trace as the title read, with URL_t and
				// "ch_37".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_37");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 38.
		/// </summary>
		public relay.settings.channel.ch_38_t Get_RelaySettingsChannelContentsCh_38()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// As in every whole read, the channel is fixed by the type ch_38_t rather than by
				// any argument.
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
				// Title, keyed "ch_38".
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
				// URL, keyed "ch_38". Whatever URL_t.Create builds is returned without further
				// handling.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_38");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 39.
		/// </summary>
		public relay.settings.channel.ch_39_t Get_RelaySettingsChannelContentsCh_39()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// RequestPath and Expanded are evaluated inside the try, so an exception from
				// either is mapped like one from Create.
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
				// Title of channel 39, keyed "ch_39".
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
				// URL of channel 39, keyed "ch_39".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_39");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 40.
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
				// Title of channel 40, keyed "ch_40". The key is a string literal, so a mistyped
				// key is not caught at compile time.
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
				// URL of channel 40, keyed "ch_40".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_40");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 41 through ch_41_t.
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
				// Title, keyed "ch_41".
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
				// URL, keyed "ch_41".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_41");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 42.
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
				// Title, keyed "ch_42".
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
				// URL, keyed "ch_42".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_42");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Channels 43 to 59 have the same shape. Like the other whole reads, each takes no key
		/// string, because its ch_N_t names the channel.
		/// </summary>
		public relay.settings.channel.ch_43_t Get_RelaySettingsChannelContentsCh_43()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// WebProtocolException is caught first on purpose. Placed after catch (Exception)
				// it could never be reached, and the compiler rejects that order.
				return relay.settings.channel.ch_43_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_43Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title read for channel 43, keyed "ch_43".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_43");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_43URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL read for channel 43, keyed "ch_43".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_43");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 44.
		/// </summary>
		public relay.settings.channel.ch_44_t Get_RelaySettingsChannelContentsCh_44()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_44_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_44Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_44".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_44");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_44URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_44".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_44");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 45.
		/// </summary>
		public relay.settings.channel.ch_45_t Get_RelaySettingsChannelContentsCh_45()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_45_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_45Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_45". A key that names a different channel would still compile
				// and return a title_t, so this literal is the one place to check.
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_45");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_45URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_45".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_45");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 46.
		/// </summary>
		public relay.settings.channel.ch_46_t Get_RelaySettingsChannelContentsCh_46()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Each whole read builds its accessor from the same call's timer.remain, just as
				// the field reads do.
				return relay.settings.channel.ch_46_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_46Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_46".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_46");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_46URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_46".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_46");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 47.
		/// </summary>
		public relay.settings.channel.ch_47_t Get_RelaySettingsChannelContentsCh_47()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_47_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_47Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_47".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_47");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_47URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_47".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_47");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 48.
		/// </summary>
		public relay.settings.channel.ch_48_t Get_RelaySettingsChannelContentsCh_48()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_48_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_48Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_48".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_48");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_48URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_48".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_48");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 49.
		/// </summary>
		public relay.settings.channel.ch_49_t Get_RelaySettingsChannelContentsCh_49()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_49_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_49Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_49".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_49");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_49URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_49".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_49");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 50.
		/// </summary>
		public relay.settings.channel.ch_50_t Get_RelaySettingsChannelContentsCh_50()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_50_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_50Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_50". As with every key here, the number 50 from the method name
				// is written after "ch_".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_50");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_50URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_50".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_50");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 51.
		/// </summary>
		public relay.settings.channel.ch_51_t Get_RelaySettingsChannelContentsCh_51()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_51_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_51Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_51".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_51");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_51URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_51".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_51");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 52.
		/// </summary>
		public relay.settings.channel.ch_52_t Get_RelaySettingsChannelContentsCh_52()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_52_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_52Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_52".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_52");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_52URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_52".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_52");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 53.
		/// </summary>
		public relay.settings.channel.ch_53_t Get_RelaySettingsChannelContentsCh_53()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_53_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_53Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_53".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_53");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_53URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_53".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_53");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 54.
		/// </summary>
		public relay.settings.channel.ch_54_t Get_RelaySettingsChannelContentsCh_54()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_54_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_54Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_54".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_54");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_54URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_54".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_54");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 55.
		/// </summary>
		public relay.settings.channel.ch_55_t Get_RelaySettingsChannelContentsCh_55()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_55_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_55Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_55".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_55");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_55URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_55".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_55");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 56.
		/// </summary>
		public relay.settings.channel.ch_56_t Get_RelaySettingsChannelContentsCh_56()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_56_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_56Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_56".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_56");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_56URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_56".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_56");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 57.
		/// </summary>
		public relay.settings.channel.ch_57_t Get_RelaySettingsChannelContentsCh_57()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_57_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_57Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_57".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_57");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_57URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_57".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_57");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 58.
		/// </summary>
		public relay.settings.channel.ch_58_t Get_RelaySettingsChannelContentsCh_58()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				return relay.settings.channel.ch_58_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_58Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title, keyed "ch_58".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_58");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_58URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// URL, keyed "ch_58".
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_58");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// Whole read of channel 59, the highest channel number in this file, with the same
		/// five-argument call as the others.
		/// </summary>
		public relay.settings.channel.ch_59_t Get_RelaySettingsChannelContentsCh_59()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// ch_59_t.Create gets RequestPath, Expanded(int.MaxValue), this call's timer, its
				// accessor and null.
				return relay.settings.channel.ch_59_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_59Title()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Title of channel 59, keyed "ch_59".
				return relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain), null, "ch_59");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}

		/// <summary>
		/// URL read of channel 59. Like every method here, it returns the Create result or throws,
		/// and never returns null on its own.
		/// </summary>
		public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_59URL()
		{
			try
			{
				var	timer	= new Timer(RelayTimeout);
				// Key "ch_59" passed last to URL_t.Create, after the timer, the accessor and null.
				return relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain), null, "ch_59");
			}
			catch (WebProtocolException) { throw; }
			catch (Exception exception) { throw CreateInternalServerError(exception); }
		}
	}
}
