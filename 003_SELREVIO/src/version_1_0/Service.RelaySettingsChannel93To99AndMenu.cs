/*
 * Serves read-only handlers for part of the relay settings tree: channel entries ch_93 to ch_99
 * with their title and URL, the filler, initial channel and schedule file, the menu and
 * screensaver settings, and the first network settings. Every handler takes the same path: it
 * builds a new Timer from the inherited RelayTimeout, turns the timer's remain value into an
 * accessor with CreateAccessor, and hands the timer and accessor to a static Create on the result
 * type, which builds the value returned. Nodes that group other settings also pass RequestPath and
 * Expanded(int.MaxValue), and the types shared by several nodes get a key string that picks the
 * node. The handlers keep no state of their own, so each call works only from inherited members
 * and its own timer. A WebProtocolException leaves a handler unchanged, and any other exception is
 * turned into the one CreateInternalServerError returns.
 */
using SELREVIO.version_1_0.util;
using Microsoft.ServiceModel.Web;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Security;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Web;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0
{
    // Service
    
    public partial class Service : WebOperationHelper , IService
    {
        #region /api/relay/settings/channel/contents/ch_93/title
        /// <summary>
        /// Returns the title of channel ch_93. Every channel title handler here returns the same
        /// type, title_t, so the trailing "ch_93" is the only argument that tells Create which
        /// channel to read. A handler copied for another channel without changing this string would
        /// return ch_93's title under a different route.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_93Title()
        {
            // The try covers both the timer setup and Create. WebProtocolException is caught first
            // and rethrown with a bare throw, which keeps the exception and its stack trace as
            // they were. If the general Exception clause came first, it would also catch these and
            // turn an intended protocol error into an internal server error.
            try
            {
                // A new timer is built for each call from RelayTimeout, so two requests, whether
                // at the same time or one after another, never share one timer object.
                var timer = new Timer( RelayTimeout);
                // C# evaluates arguments left to right: the timer object goes in first, then
                // timer.remain is read once, straight after construction, and that value is what
                // CreateAccessor receives. Create gets both the timer and the accessor built from
                // it. The fourth argument is null in every Create call in this file.
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_93");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_93/URL
        /// <summary>
        /// Returns the URL of channel ch_93. It follows the title handler's path, using
        /// relay.settings.channel.URL_t, which every channel URL handler here shares. As with the
        /// title, the "ch_93" key is what picks the channel.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_93URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_93");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_94
        /// <summary>
        /// Returns the whole ch_94 node. Each channel has its own type, such as ch_94_t, so no key
        /// string is needed. Instead Create receives RequestPath and Expanded(int.MaxValue) ahead
        /// of the timer, accessor and null.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.ch_94_t Get_RelaySettingsChannelContentsCh_94()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                // RequestPath is read from the inherited request context when the call is made, so
                // the same method can answer under whatever path routed to it. int.MaxValue, the
                // largest int, is the argument to Expanded in every call of this shape in the
                // file.
                return SELREVIO.version_1_0.relay.settings.channel.ch_94_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_94/title
        /// <summary>
        /// Title of ch_94. This is the shared title_t with key "ch_94". The key has to match the
        /// channel in the method name and route, or another channel's title comes back.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_94Title()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_94");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_94/URL
        /// <summary>
        /// URL of ch_94 through the shared channel URL_t. Only the "ch_94" key separates it from
        /// the other URL handlers.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_94URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_94");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_95
        /// <summary>
        /// Whole ch_95 node, built the same way as ch_94 through its own ch_95_t. It takes
        /// RequestPath and Expanded(int.MaxValue), and no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.ch_95_t Get_RelaySettingsChannelContentsCh_95()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.ch_95_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_95/title
        /// <summary>
        /// Title of ch_95: shared title_t, with key "ch_95".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_95Title()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_95");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_95/URL
        /// <summary>
        /// URL of ch_95: shared channel URL_t, with key "ch_95". Failures follow the same rule as
        /// every handler here: a protocol exception passes through, and anything else becomes an
        /// internal server error.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_95URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_95");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_96
        /// <summary>
        /// Whole ch_96 node through ch_96_t, with the request path and Expanded(int.MaxValue) ahead
        /// of the timer and accessor.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.ch_96_t Get_RelaySettingsChannelContentsCh_96()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.ch_96_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_96/title
        /// <summary>
        /// Title of ch_96. The key "ch_96" picks the channel inside the shared title_t.Create.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_96Title()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_96");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_96/URL
        /// <summary>
        /// URL of ch_96. The key "ch_96" picks the channel inside the shared URL_t.Create.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_96URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_96");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_97
        /// <summary>
        /// Whole ch_97 node through ch_97_t. As with the other channel nodes, the channel is fixed
        /// by the type, not by a string.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.ch_97_t Get_RelaySettingsChannelContentsCh_97()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.ch_97_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_97/title
        /// <summary>
        /// Title of ch_97: shared title_t, with key "ch_97".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_97Title()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_97");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_97/URL
        /// <summary>
        /// URL of ch_97: shared channel URL_t, with key "ch_97".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_97URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_97");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_98
        /// <summary>
        /// Whole ch_98 node through ch_98_t, with the same argument order as the other grouping
        /// nodes: path, Expanded result, timer, accessor, null.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.ch_98_t Get_RelaySettingsChannelContentsCh_98()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.ch_98_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_98/title
        /// <summary>
        /// Title of ch_98. Its key "ch_98" must stay in step with the method name and route.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_98Title()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_98");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_98/URL
        /// <summary>
        /// URL of ch_98: shared channel URL_t, with key "ch_98".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_98URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_98");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_99
        /// <summary>
        /// Whole ch_99 node through ch_99_t, the last channel node in this group.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.ch_99_t Get_RelaySettingsChannelContentsCh_99()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.ch_99_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_99/title
        /// <summary>
        /// Title of ch_99: shared title_t, with key "ch_99".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_99Title()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.title_t.Create( timer, CreateAccessor( timer.remain), null, "ch_99");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/contents/ch_99/URL
        /// <summary>
        /// URL of ch_99: shared channel URL_t, with key "ch_99".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_99URL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.URL_t.Create( timer, CreateAccessor( timer.remain), null, "ch_99");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/filler
        /// <summary>
        /// Returns the filler node. filler_t is built like the channel nodes, with RequestPath and
        /// Expanded(int.MaxValue), because it groups the file and the two playbacked settings whose
        /// handlers follow.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.filler_t Get_RelaySettingsChannelFiller()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.filler_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/filler/file
        /// <summary>
        /// Returns the filler's file setting. file_t is used by this one handler in the file, so
        /// Create gets no key, only the timer, the accessor and null.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.file_t Get_RelaySettingsChannelFillerFile()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.file_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/filler/playbacked_on_error
        /// <summary>
        /// Returns the filler's playbacked_on_error setting. It is a single-value node: no request
        /// path, no Expanded call and no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.playbacked_on_error_t Get_RelaySettingsChannelFillerPlaybackedOnError()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.playbacked_on_error_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/filler/playbacked_on_free_time
        /// <summary>
        /// Returns the filler's playbacked_on_free_time setting, with the same three-argument
        /// Create as playbacked_on_error.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.playbacked_on_free_time_t Get_RelaySettingsChannelFillerPlaybackedOnFreeTime()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.playbacked_on_free_time_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/initial_channel
        /// <summary>
        /// Returns the channel initial_channel setting, a single-value node with its own type and
        /// no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.initial_channel_t Get_RelaySettingsChannelInitialChannel()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.initial_channel_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/channel/schedule_file
        /// <summary>
        /// Returns the channel schedule_file setting. It follows the same three-argument path as
        /// the other single-value nodes.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.channel.schedule_file_t Get_RelaySettingsChannelScheduleFile()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.channel.schedule_file_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu
        /// <summary>
        /// Returns the whole menu node. menu_t lives in relay.settings.menu, not in the channel
        /// namespace, and is built with RequestPath and Expanded(int.MaxValue) like the other
        /// grouping nodes.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.menu_t Get_RelaySettingsMenu()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.menu_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/mode
        /// <summary>
        /// Returns the menu mode setting through mode_t, with no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.mode_t Get_RelaySettingsMenuMode()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.mode_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/home_URL
        /// <summary>
        /// Returns the menu home_URL setting. home_URL_t is its own type, separate from both URL_t
        /// types in this file.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.home_URL_t Get_RelaySettingsMenuHomeURL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.home_URL_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver
        /// <summary>
        /// Returns the screensaver node under menu. It is built as a grouping node because
        /// wait_time, URL and local_drive sit beneath it.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.screensaver_t Get_RelaySettingsMenuScreensaver()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.screensaver_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/wait_time
        /// <summary>
        /// Returns the screensaver wait_time setting, a single-value node.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.wait_time_t Get_RelaySettingsMenuScreensaverWaitTime()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.wait_time_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/URL
        /// <summary>
        /// Returns the screensaver URL. This is relay.settings.menu.URL_t, a different type from
        /// the channel URL_t, and it takes no key string. Changing the namespace here to the
        /// channel one would need a key and would read a channel URL instead.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.URL_t Get_RelaySettingsMenuScreensaverURL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.URL_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive
        /// <summary>
        /// Returns the screensaver local_drive node, which groups the display order, directory,
        /// path and contents settings below. For that reason it is built with RequestPath and
        /// Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.local_drive_t Get_RelaySettingsMenuScreensaverLocalDrive()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.local_drive_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/display_order
        /// <summary>
        /// Returns the local_drive display_order setting through display_order_t, with no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.display_order_t Get_RelaySettingsMenuScreensaverLocalDriveDisplayOrder()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.display_order_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/preference_to_directories
        /// <summary>
        /// Returns the local_drive preference_to_directories setting, a single-value node.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.preference_to_directories_t Get_RelaySettingsMenuScreensaverLocalDrivePreferenceToDirectories()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.preference_to_directories_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/root_directory
        /// <summary>
        /// Returns the local_drive root_directory setting, a single-value node.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.root_directory_t Get_RelaySettingsMenuScreensaverLocalDriveRootDirectory()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.root_directory_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents_path
        /// <summary>
        /// Returns the local_drive contents_path setting. It is a single value, unlike the contents
        /// node returned by the next handler.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.contents_path_t Get_RelaySettingsMenuScreensaverLocalDriveContentsPath()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.contents_path_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents
        /// <summary>
        /// Returns the local_drive contents node. It is built as a grouping node because the video,
        /// audio, still_image, flash, HTML, SMIL and schedule entries sit beneath it.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.contents_t Get_RelaySettingsMenuScreensaverLocalDriveContents()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.contents_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/video
        /// <summary>
        /// Returns the contents video entry through video_t.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.video_t Get_RelaySettingsMenuScreensaverLocalDriveContentsVideo()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.video_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/audio
        /// <summary>
        /// Returns the contents audio entry through audio_t.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.audio_t Get_RelaySettingsMenuScreensaverLocalDriveContentsAudio()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.audio_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/still_image
        /// <summary>
        /// Returns the contents still_image entry through still_image_t.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.still_image_t Get_RelaySettingsMenuScreensaverLocalDriveContentsStillImage()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.still_image_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/flash
        /// <summary>
        /// Returns the contents flash entry through flash_t.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.flash_t Get_RelaySettingsMenuScreensaverLocalDriveContentsFlash()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.flash_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/HTML
        /// <summary>
        /// Returns the contents HTML entry through HTML_t.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.HTML_t Get_RelaySettingsMenuScreensaverLocalDriveContentsHTML()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.HTML_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/SMIL
        /// <summary>
        /// Returns the contents SMIL entry through SMIL_t.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.SMIL_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSMIL()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.SMIL_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/menu/screensaver/local_drive/contents/schedule
        /// <summary>
        /// Returns the contents schedule entry. menu.schedule_t is a separate type from the channel
        /// schedule_file_t above.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.menu.schedule_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSchedule()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.menu.schedule_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/network
        /// <summary>
        /// Returns the whole network node from the relay.settings.network namespace, built with
        /// RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.network_t Get_RelaySettingsNetwork()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.network.network_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/network/IPv6
        /// <summary>
        /// Returns the IPv6 setting. Here it is built as a single-value node with no request path,
        /// while IPv4 below is built as a grouping node.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.IPv6_t Get_RelaySettingsNetworkIPv6()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.network.IPv6_t.Create( timer, CreateAccessor( timer.remain), null);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/network/IPv4
        /// <summary>
        /// Returns the IPv4 node. Its Create is the only call in this file with an extra trailing
        /// true after null. Any change to IPv4_t.Create's parameters has to keep this argument in
        /// place.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.IPv4_t Get_RelaySettingsNetworkIPv4()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.network.IPv4_t.Create( RequestPath, Expanded( int.MaxValue),  timer, CreateAccessor( timer.remain), null, true);
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/network/IPv4/IP_address
        /// <summary>
        /// Returns the IPv4 IP_address setting. Its key is the dotted string
        /// "network.IPv4.IP_address" rather than a channel name.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.IP_address_t Get_RelaySettingsNetworkIPv4IPAddress()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.network.IP_address_t.Create( timer, CreateAccessor( timer.remain), null, "network.IPv4.IP_address");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

        #region /api/relay/settings/network/IPv4/subnet_mask
        /// <summary>
        /// Returns the IPv4 subnet_mask setting, keyed by "network.IPv4.subnet_mask" in the same
        /// dotted form as IP_address.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkIPv4SubnetMask()
        {
            try
            {
                var timer = new Timer( RelayTimeout);
                return SELREVIO.version_1_0.relay.settings.network.subnet_mask_t.Create( timer, CreateAccessor( timer.remain), null, "network.IPv4.subnet_mask");
            }
            catch ( WebProtocolException) { throw; }
            catch ( Exception e) { throw CreateInternalServerError( e); }
        }
        #endregion

    }
}
