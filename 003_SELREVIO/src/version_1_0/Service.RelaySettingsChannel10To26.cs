/*
 * Serves read requests for relay channel settings ch_10 through ch_26 as members of the partial
 * Service class, with getters that return a whole channel object (one ch_NN_t type per channel),
 * its title_t, or its URL_t. Every getter follows the same steps: build a Timer from RelayTimeout,
 * pass that timer's remain value to CreateAccessor, then hand the timer and the accessor to a
 * static Create on the result type. The whole-channel getters also pass RequestPath and the result
 * of Expanded(int.MaxValue), while the title and URL getters pass the channel name as a string
 * instead. No field is written here, so each request works only with its own timer and accessor.
 * Failures leave either as the original WebProtocolException or as the exception
 * CreateInternalServerError builds from any other exception.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Microsoft.ServiceModel.Web;
using SELREVIO.version_1_0.relay;
using SELREVIO.version_1_0.util;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;


namespace SELREVIO.version_1_0
{
    public partial class Service : WebOperationHelper, IService
    {
        // relay/settings/channel/ch_10
        public relay.settings.channel.ch_10_t Get_RelaySettingsChannelContentsCh_10()
        {
            // The try opens before the Timer is built, so a failure in the timer, in
            // CreateAccessor or inside Create is handled the same way. The WebProtocolException
            // clause must stay ahead of the general Exception clause: C# rejects a catch for a
            // derived type placed after its base, and without it every protocol error would be
            // rewrapped by CreateInternalServerError. The bare throw rethrows with the original
            // stack trace intact.
            try
            {
                // A fresh Timer per request, built from RelayTimeout before any other step; this
                // one instance is read for CreateAccessor and is also passed to Create, so both
                // refer to the same timer.
                Timer rt = new Timer(RelayTimeout);
                // C# evaluates arguments left to right: RequestPath is read, Expanded runs with
                // int.MaxValue, then rt.remain is read and CreateAccessor runs, all before
                // ch_10_t.Create starts. The last argument is null. The channel is fixed by the
                // type ch_10_t, not by a string.
                return relay.settings.channel.ch_10_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_10/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_10Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Unlike the whole-channel getter, neither RequestPath nor Expanded is passed; the
                // order is timer, accessor, null, then the channel name. Every title getter here
                // returns the same title_t type, so the string "ch_10" is the only argument that
                // tells them apart, and a copied method needs this string changed as well.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_10");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_10/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_10URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // URL_t takes the same argument order as title_t, with "ch_10" last; URL_t is also
                // shared by every channel's URL getter, so again only the string names the
                // channel.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_10");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_11
        public relay.settings.channel.ch_11_t Get_RelaySettingsChannelContentsCh_11()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Matches the ch_10 version except for ch_11_t; because each channel has its own
                // type, a wrong type name fails to compile, whereas a wrong string in the title or
                // URL getters still compiles.
                return relay.settings.channel.ch_11_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_11/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_11Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The literal "ch_11" has to agree with the method name; nothing in this method
                // checks that they match.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_11");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_11/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_11URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // rt.remain is read once, when the accessor is created; whatever Create later does
                // with rt works on that same Timer instance.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_11");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_12
        public relay.settings.channel.ch_12_t Get_RelaySettingsChannelContentsCh_12()
        {
            // Example of the error path: if ch_12_t.Create throws an InvalidOperationException,
            // the first catch does not match, the second passes it to CreateInternalServerError as
            // e, and the value returned from that call is what gets thrown.
            try
            {
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.ch_12_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_12/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_12Title()
        {
            // Because the try also covers the Timer construction, an exception from the Timer
            // constructor or from reading RelayTimeout is routed through CreateInternalServerError
            // too.
            try
            {
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_12");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_12/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_12URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The result leaves the try directly; there is no finally block, and this method
                // keeps no reference to rt or the accessor after returning.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_12");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_13
        public relay.settings.channel.ch_13_t Get_RelaySettingsChannelContentsCh_13()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Expanded is called anew with int.MaxValue on every request to ch_13; this method
                // reuses nothing from an earlier call.
                return relay.settings.channel.ch_13_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_13/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_13Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // this.CreateAccessor names the same member that the whole-channel getters call
                // without the prefix; the qualifier has no effect on which method runs.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_13");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_13/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_13URL()
        {
            // Control leaves in one of three ways: the URL_t value from Create, the rethrown
            // WebProtocolException, or the exception built by CreateInternalServerError.
            try
            {
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_13");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_14
        public relay.settings.channel.ch_14_t Get_RelaySettingsChannelContentsCh_14()
        {
            try
            {
                // rt is a local, so two requests for ch_14 running at once each get their own
                // Timer and accessor.
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.ch_14_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_14/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_14Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Here title_t.Create receives the channel name "ch_14" after the timer, the
                // accessor and the null.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_14");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_14/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_14URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The title and URL getters for one channel differ only in the result type,
                // title_t versus URL_t; the arguments are the same.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_14");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_15
        public relay.settings.channel.ch_15_t Get_RelaySettingsChannelContentsCh_15()
        {
            // Any exception other than WebProtocolException, for example an ArgumentException from
            // ch_15_t.Create, ends up passed to CreateInternalServerError, so callers never see it
            // unwrapped.
            try
            {
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.ch_15_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_15/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_15Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The string must read "ch_15" to match the method name; a typo here still
                // compiles.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_15");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_15/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_15URL()
        {
            try
            {
                // As in the other getters, the Timer is built inside the try, so a failure while
                // constructing it is also routed through CreateInternalServerError.
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_15");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_16
        public relay.settings.channel.ch_16_t Get_RelaySettingsChannelContentsCh_16()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // For ch_16 the channel comes from the type ch_16_t; RequestPath, the Expanded
                // result, the timer, the accessor and null go in the same order as in every other
                // whole-channel getter here.
                return relay.settings.channel.ch_16_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_16/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_16Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The last argument, "ch_16", is the only difference from the other channels'
                // title calls.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_16");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_16/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_16URL()
        {
            // Once Create returns, its result goes straight to the caller with no further
            // processing in this method.
            try
            {
                Timer rt = new Timer(RelayTimeout);
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_16");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_17
        public relay.settings.channel.ch_17_t Get_RelaySettingsChannelContentsCh_17()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // By the time CreateAccessor runs, RequestPath has been read and Expanded has
                // already returned, because the arguments are evaluated in order.
                return relay.settings.channel.ch_17_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_17/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_17Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Same shape as the other title getters, keyed by "ch_17".
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_17");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_17/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_17URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The URL for ch_17 is selected only by the trailing string; URL_t itself carries
                // no channel in its type.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_17");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_18
        public relay.settings.channel.ch_18_t Get_RelaySettingsChannelContentsCh_18()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Returns ch_18_t built from the request path, the Expanded result, this request's
                // timer and its accessor.
                return relay.settings.channel.ch_18_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_18/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_18Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The fourth argument, null, sits in the same position in every title and URL call
                // here.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_18");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_18/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_18URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // A WebProtocolException from URL_t.Create leaves this method unchanged through
                // the first catch.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_18");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_19
        public relay.settings.channel.ch_19_t Get_RelaySettingsChannelContentsCh_19()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Each whole-channel getter pairs its own type with the same five-argument Create
                // call; ch_19_t follows that pattern.
                return relay.settings.channel.ch_19_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_19/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_19Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // "ch_19" picks the channel for this title read.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_19");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_19/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_19URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Same flow as the other URL getters: timer, accessor from rt.remain, then
                // URL_t.Create with "ch_19".
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_19");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_20
        public relay.settings.channel.ch_20_t Get_RelaySettingsChannelContentsCh_20()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // For ch_20 a fresh Expanded result and the current RequestPath are passed on each
                // call.
                return relay.settings.channel.ch_20_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_20/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_20Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title for ch_20; changing only the method name without changing the string would
                // return whatever "ch_20" maps to inside title_t.Create.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_20");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_20/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_20URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The accessor here is built from rt.remain on this request's own timer, as in
                // every getter.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_20");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_21
        public relay.settings.channel.ch_21_t Get_RelaySettingsChannelContentsCh_21()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Any non-protocol failure while building ch_21_t is wrapped by
                // CreateInternalServerError before it reaches the caller.
                return relay.settings.channel.ch_21_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_21/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_21Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title read keyed by "ch_21".
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_21");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_21/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_21URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // URL read keyed by "ch_21"; arguments match the title call for the same channel.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_21");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_22
        public relay.settings.channel.ch_22_t Get_RelaySettingsChannelContentsCh_22()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // ch_22_t.Create takes the same argument list as the other channel types here, so
                // only the type name changes between these getters.
                return relay.settings.channel.ch_22_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_22/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_22Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title read keyed by "ch_22", through the shared title_t type.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_22");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_22/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_22URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // URL read keyed by "ch_22", through the shared URL_t type.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_22");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_23
        public relay.settings.channel.ch_23_t Get_RelaySettingsChannelContentsCh_23()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // The Timer created above is the one passed third; its remain value feeds the
                // accessor in the fourth position.
                return relay.settings.channel.ch_23_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_23/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_23Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title for ch_23; the string and the method name have to stay in step.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_23");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_23/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_23URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // URL for ch_23, built the same way as its title.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_23");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_24
        public relay.settings.channel.ch_24_t Get_RelaySettingsChannelContentsCh_24()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Whole-channel read for ch_24; exceptions follow the same two-clause handling as
                // every getter here.
                return relay.settings.channel.ch_24_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_24/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_24Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title read keyed by "ch_24".
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_24");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_24/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_24URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // URL read keyed by "ch_24"; a wrong string here would not be caught at compile
                // time.
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_24");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_25
        public relay.settings.channel.ch_25_t Get_RelaySettingsChannelContentsCh_25()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Whole-channel read for ch_25 with the same argument order as the other channel
                // types.
                return relay.settings.channel.ch_25_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_25/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_25Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title read keyed by "ch_25".
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_25");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_25/url
        public relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_25URL()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // URL read keyed by "ch_25".
                return relay.settings.channel.URL_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_25");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_26
        public relay.settings.channel.ch_26_t Get_RelaySettingsChannelContentsCh_26()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // ch_26_t is the last channel type these getters read; its Create call matches the
                // others.
                return relay.settings.channel.ch_26_t.Create(RequestPath, Expanded(int.MaxValue), rt, CreateAccessor(rt.remain), null);
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }

        // relay/settings/channel/ch_26/title
        public relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_26Title()
        {
            try
            {
                Timer rt = new Timer(RelayTimeout);
                // Title for ch_26, passed the same timer, accessor, null and name order as every
                // other title getter.
                return relay.settings.channel.title_t.Create(rt, this.CreateAccessor(rt.remain), null, "ch_26");
            }
            catch (WebProtocolException) { throw; }
            catch (Exception e) { throw CreateInternalServerError(e); }
        }
    }

}
