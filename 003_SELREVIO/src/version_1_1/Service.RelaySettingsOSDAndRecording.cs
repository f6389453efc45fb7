/*
 * Serves reads and writes of the on-screen clock and title settings and of the recording settings,
 * each handler tied to one path under '/1.1/settings/'. Every handler builds a TimeKeeper from
 * RelayTimeout and passes its remain member to CreateAccessor and to the accessor call. Getters
 * hand the timekeeper and a new accessor to a static Create on the returned type. Setters have the
 * argument write its entries into a new Hashtable through Config, then send that table with a key
 * path to SetConfig when Commit is true or to TryConfig when it is false. Any exception on either
 * side is passed to CreateWebFaultException and the result is thrown. Handlers share no state with
 * each other beyond the members they read, such as RelayTimeout, Commit and RequestPath.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Collections;
using System.Runtime.Serialization.Json;
using Microsoft.ServiceModel.Web;
using System.ServiceModel.Activation;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;
namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes the clock time format. Every setter below follows the same order: fill a
        /// Hashtable from the argument, create an accessor, then send the table with a key path
        /// through SetConfig or TryConfig depending on Commit.
        /// </summary>
        public void Put_RelaySettingsClockTimeFormat(
            SELREVIO.version_1_1.relay.settings.OSD.time_format_t time_format)     // '/1.1/settings/OSD/clock/time_format'
        {
            #region implementation
            // The try covers every step, including Config on the argument, so a failure anywhere
            // ends in the same CreateWebFaultException rethrow.
            try {
                // One TimeKeeper serves the whole request; its remain member is read separately
                // for CreateAccessor and for the config call, so each step gets whatever remain
                // yields at that moment.
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // configent starts empty on every call and is handed to Config to be filled, so
                // nothing from an earlier request carries over into this one.
                Hashtable configent = new Hashtable();
                // Config runs before any accessor exists, so if time_format is null the call
                // throws NullReferenceException and no relay access is attempted; that exception
                // is still converted by the catch below.
                time_format.Config(configent);
                // The accessor is created only after the table is built; it is created fresh on
                // each request and is not stored anywhere.
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                // Both branches pass the same timekeeper value, the same table and the same key
                // path; Commit alone decides whether SetConfig or TryConfig receives them.
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/clock/time_format");    // '/1.1/settings/OSD/clock/time_format'
                } else {
                    // With Commit false the identical request goes to TryConfig instead, so
                    // flipping Commit changes which accessor method runs without changing what the
                    // table holds.
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/clock/time_format");    // '/1.1/settings/OSD/clock/time_format'
                }
            }
            catch (Exception e)
            {
                // Every exception type is caught here, including argument, null and accessor
                // errors, and the handler always throws the exception that CreateWebFaultException
                // returns in place of the original.
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the clock position. position_t is the same type the title position getter returns;
        /// only the prefix string passed to Create tells the two apart.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.OSD.position_t Get_RelaySettingsClockPosition()     // '/1.1/settings/OSD/clock/position'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // C# evaluates the arguments left to right, so CreateAccessor(timekeeper.remain)
                // runs before position_t.Create is entered, and an exception from creating the
                // accessor is caught by the same handler. The third argument is null and the
                // fourth is the clock prefix "/settings/OSD/clock/".
                return SELREVIO.version_1_1.relay.settings.OSD.position_t.Create(              // '/1.1/settings/OSD/clock/position'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/OSD/clock/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the clock position; it pairs with the getter above, using the same prefix for
        /// Config and a key path that extends it.
        /// </summary>
        public void Put_RelaySettingsClockPosition(
            SELREVIO.version_1_1.relay.settings.OSD.position_t position)     // '/1.1/settings/OSD/clock/position'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config receives the prefix "/settings/OSD/clock/"; the key path used below is
                // that prefix followed by "position", so "/settings/OSD/clock/" + "position" gives
                // "/settings/OSD/clock/position".
                position.Config(configent, "/settings/OSD/clock/");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // The key path names the single position entry, with no trailing slash, unlike
                    // the nested-node setters further down whose paths end in "/".
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/clock/position");    // '/1.1/settings/OSD/clock/position'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/clock/position");    // '/1.1/settings/OSD/clock/position'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the clock color. color_t is shared with the title color getter, and as with
        /// position the prefix argument is what selects clock rather than title.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.OSD.color_t Get_RelaySettingsClockColor()     // '/1.1/settings/OSD/clock/color'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Same shape as the position getter: timekeeper, a new accessor, null, then the
                // "/settings/OSD/clock/" prefix. Changing the prefix here without changing it in
                // the matching setter would make reads and writes address different keys.
                return SELREVIO.version_1_1.relay.settings.OSD.color_t.Create(              // '/1.1/settings/OSD/clock/color'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/OSD/clock/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the clock color by the same fill-then-send order as the other setters, with the
        /// clock prefix handed to Config.
        /// </summary>
        public void Put_RelaySettingsClockColor(
            SELREVIO.version_1_1.relay.settings.OSD.color_t color)     // '/1.1/settings/OSD/clock/color'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The prefix given to Config matches the one the getter passes to Create, and the
                // key path below is that prefix plus "color".
                color.Config(configent, "/settings/OSD/clock/");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/clock/color");    // '/1.1/settings/OSD/clock/color'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/clock/color");    // '/1.1/settings/OSD/clock/color'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the title node as a whole. Unlike the leaf getters, Create here also receives
        /// RequestPath and the result of Expanded, and the null moves to the last position.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.OSD.title_t Get_RelaySettingsTitle()     // '/1.1/settings/OSD/title'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Arguments are evaluated left to right: RequestPath, then Expanded(int.MaxValue),
                // then the timekeeper, then CreateAccessor(timekeeper.remain), so an exception
                // from Expanded occurs before any accessor is created. int.MaxValue is the largest
                // value an int can hold.
                return SELREVIO.version_1_1.relay.settings.OSD.title_t.Create(
                    RequestPath, Expanded(int.MaxValue),
                    timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the title node as a whole from one title_t argument.
        /// </summary>
        public void Put_RelaySettingsTitle(
            SELREVIO.version_1_1.relay.settings.OSD.title_t title)     // '/1.1/settings/OSD/title'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config on a nested node takes only the table, with no prefix argument, unlike
                // the position and color setters.
                title.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // The key path ends in a slash, "/settings/OSD/title/", as for every setter
                    // here whose getter builds a nested object; the leaf setters use paths without
                    // a trailing slash.
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/title/");    // '/1.1/settings/OSD/title'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/title/");    // '/1.1/settings/OSD/title'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the title text. This getter passes only the timekeeper, a new accessor and null to
        /// Create, with no prefix, since string_t is used for one path only in this code.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.OSD.string_t Get_RelaySettingsTitleString()     // '/1.1/settings/OSD/title/string'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // The accessor is created during argument evaluation, inside the try, so its
                // failure is also turned into a web fault.
                return SELREVIO.version_1_1.relay.settings.OSD.string_t.Create(              // '/1.1/settings/OSD/title/string'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        public void Put_RelaySettingsTitleString(
            SELREVIO.version_1_1.relay.settings.OSD.string_t @string)     // '/1.1/settings/OSD/title/string'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // If the request supplies no value and @string is null, this call throws before an
                // accessor is created, and the catch converts that exception.
                @string.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/title/string");    // '/1.1/settings/OSD/title/string'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/title/string");    // '/1.1/settings/OSD/title/string'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the title position using the shared position_t type with the title prefix.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.OSD.position_t Get_RelaySettingsTitlePosition()     // '/1.1/settings/OSD/title/position'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // The fourth argument "/settings/OSD/title/" replaces the clock prefix used by the
                // clock position getter; everything else in the call is identical.
                return SELREVIO.version_1_1.relay.settings.OSD.position_t.Create(              // '/1.1/settings/OSD/title/position'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/OSD/title/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the title position; mirrors the clock position setter with the title prefix.
        /// </summary>
        public void Put_RelaySettingsTitlePosition(
            SELREVIO.version_1_1.relay.settings.OSD.position_t position)     // '/1.1/settings/OSD/title/position'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // "/settings/OSD/title/" plus "position" yields the key path
                // "/settings/OSD/title/position" sent below, so the prefix and the key path must
                // change together.
                position.Config(configent, "/settings/OSD/title/");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/title/position");    // '/1.1/settings/OSD/title/position'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/title/position");    // '/1.1/settings/OSD/title/position'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the title color through color_t with the title prefix, the counterpart of the
        /// clock color getter.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.OSD.color_t Get_RelaySettingsTitleColor()     // '/1.1/settings/OSD/title/color'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Only the fourth argument differs from the clock color getter, so a reader
                // comparing the two should look there.
                return SELREVIO.version_1_1.relay.settings.OSD.color_t.Create(              // '/1.1/settings/OSD/title/color'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/OSD/title/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the title color, filling the table with the title prefix before the accessor is
        /// created.
        /// </summary>
        public void Put_RelaySettingsTitleColor(
            SELREVIO.version_1_1.relay.settings.OSD.color_t color)     // '/1.1/settings/OSD/title/color'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The prefix handed to Config, "/settings/OSD/title/", plus "color" matches the
                // key path "/settings/OSD/title/color" used for SetConfig and TryConfig.
                color.Config(configent, "/settings/OSD/title/");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/OSD/title/color");    // '/1.1/settings/OSD/title/color'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/OSD/title/color");    // '/1.1/settings/OSD/title/color'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the whole recording node, using the nested-node form of Create with RequestPath
        /// and Expanded(int.MaxValue) ahead of the timekeeper and accessor.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.recording_t Get_RelaySettingsRecording()     // '/1.1/settings/recording'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Same argument order as the title getter; the final null follows the accessor
                // here, whereas in the leaf getters the null comes right after the accessor and
                // before any prefix.
                return SELREVIO.version_1_1.relay.settings.recording.recording_t.Create(
                    RequestPath, Expanded(int.MaxValue),
                    timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the whole recording node in one request from a single recording_t value.
        /// </summary>
        public void Put_RelaySettingsRecording(
            SELREVIO.version_1_1.relay.settings.recording.recording_t recording)     // '/1.1/settings/recording'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config with the table alone, as for the other nested-node setters; the Hashtable
                // is filled entirely by recording_t before the accessor exists.
                recording.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // The trailing slash in "/settings/recording/" matches the nested-node
                    // convention used for the title, name, file_split, loop_recording and
                    // uploading setters.
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/");    // '/1.1/settings/recording'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/");    // '/1.1/settings/recording'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the recording-on-startup setting with the three-argument leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.recording_on_startup_t Get_RelaySettingsRecordingRecordingOnStartup()     // '/1.1/settings/recording/recording_on_startup'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // No prefix is passed because this type is used at one path only in this code.
                return SELREVIO.version_1_1.relay.settings.recording.recording_on_startup_t.Create(              // '/1.1/settings/recording/recording_on_startup'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes recording_on_startup; follows the same table, accessor and Commit order as the
        /// other setters, with a leaf key path that has no trailing slash.
        /// </summary>
        public void Put_RelaySettingsRecordingRecordingOnStartup(
            SELREVIO.version_1_1.relay.settings.recording.recording_on_startup_t recording_on_startup)     // '/1.1/settings/recording/recording_on_startup'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // A null argument throws here, before CreateAccessor is reached, so a missing body
                // never opens a relay accessor.
                recording_on_startup.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/recording_on_startup");    // '/1.1/settings/recording/recording_on_startup'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/recording_on_startup");    // '/1.1/settings/recording/recording_on_startup'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the recording root directory through the three-argument leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.root_directory_t Get_RelaySettingsRecordingRootDirectory()     // '/1.1/settings/recording/root_directory'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // The accessor comes from the same timekeeper's remain member just created on the
                // line above, so each read gets its own fresh timekeeper.
                return SELREVIO.version_1_1.relay.settings.recording.root_directory_t.Create(              // '/1.1/settings/recording/root_directory'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the recording root directory from root_directory_t; the key path is the exact
        /// leaf "/settings/recording/root_directory".
        /// </summary>
        public void Put_RelaySettingsRecordingRootDirectory(
            SELREVIO.version_1_1.relay.settings.recording.root_directory_t root_directory)     // '/1.1/settings/recording/root_directory'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The table stays local to this call and is handed to the accessor only after
                // Config returns, so a failed Config leaves nothing sent.
                root_directory.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/root_directory");    // '/1.1/settings/recording/root_directory'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/root_directory");    // '/1.1/settings/recording/root_directory'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the recording name node, a nested node, so Create receives RequestPath and
        /// Expanded(int.MaxValue) as well.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.name_t Get_RelaySettingsRecordingName()     // '/1.1/settings/recording/name'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Argument order is RequestPath, Expanded, timekeeper, accessor, null;
                // CreateAccessor is evaluated last of the non-constant arguments.
                return SELREVIO.version_1_1.relay.settings.recording.name_t.Create(
                    RequestPath, Expanded(int.MaxValue),
                    timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the recording name node; its children scheme, prefix and sequence_number also
        /// have their own setters below.
        /// </summary>
        public void Put_RelaySettingsRecordingName(
            SELREVIO.version_1_1.relay.settings.recording.name_t name)     // '/1.1/settings/recording/name'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                name.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // "/settings/recording/name/" ends in a slash like the other nested-node
                    // paths, while its child setters use "/settings/recording/name/scheme" and
                    // similar paths without one.
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/name/");    // '/1.1/settings/recording/name'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/name/");    // '/1.1/settings/recording/name'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the naming scheme under the name node with the leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.scheme_t Get_RelaySettingsRecordingNameScheme()     // '/1.1/settings/recording/name/scheme'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // This getter passes no path string to Create, unlike the length and duration
                // getters, whose types are used at two paths.
                return SELREVIO.version_1_1.relay.settings.recording.scheme_t.Create(              // '/1.1/settings/recording/name/scheme'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the naming scheme; the key path is the name node's path plus "scheme".
        /// </summary>
        public void Put_RelaySettingsRecordingNameScheme(
            SELREVIO.version_1_1.relay.settings.recording.scheme_t scheme)     // '/1.1/settings/recording/name/scheme'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config takes only the table for this type; the key path exists only in the
                // accessor call below.
                scheme.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/name/scheme");    // '/1.1/settings/recording/name/scheme'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/name/scheme");    // '/1.1/settings/recording/name/scheme'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the recording name prefix with the three-argument Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.prefix_t Get_RelaySettingsRecordingNamePrefix()     // '/1.1/settings/recording/name/prefix'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // As in every getter, CreateAccessor is evaluated inside the try, so an accessor
                // failure reaches CreateWebFaultException.
                return SELREVIO.version_1_1.relay.settings.recording.prefix_t.Create(              // '/1.1/settings/recording/name/prefix'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the recording name prefix; same fill-then-send order as the other setters.
        /// </summary>
        public void Put_RelaySettingsRecordingNamePrefix(
            SELREVIO.version_1_1.relay.settings.recording.prefix_t prefix)     // '/1.1/settings/recording/name/prefix'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // If prefix is null this line throws NullReferenceException, which the catch below
                // converts like any other exception.
                prefix.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/name/prefix");    // '/1.1/settings/recording/name/prefix'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/name/prefix");    // '/1.1/settings/recording/name/prefix'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the sequence number part of the recording name with the leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.sequence_number_t Get_RelaySettingsRecordingNameSequenceNumber()     // '/1.1/settings/recording/name/sequence_number'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Timekeeper, a new accessor and null are the whole argument list; no path is
                // passed for this type.
                return SELREVIO.version_1_1.relay.settings.recording.sequence_number_t.Create(              // '/1.1/settings/recording/name/sequence_number'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the sequence number setting under the name node, key path
        /// "/settings/recording/name/sequence_number".
        /// </summary>
        public void Put_RelaySettingsRecordingNameSequenceNumber(
            SELREVIO.version_1_1.relay.settings.recording.sequence_number_t sequence_number)     // '/1.1/settings/recording/name/sequence_number'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The table is built from sequence_number_t before the accessor is created,
                // keeping the same order as every other setter.
                sequence_number.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/name/sequence_number");    // '/1.1/settings/recording/name/sequence_number'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/name/sequence_number");    // '/1.1/settings/recording/name/sequence_number'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the recording limit with the three-argument leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.limit_t Get_RelaySettingsRecordingLimit()     // '/1.1/settings/recording/limit'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Like the other leaf getters, nothing from the request path is passed here; the
                // type and the accessor alone drive Create.
                return SELREVIO.version_1_1.relay.settings.recording.limit_t.Create(              // '/1.1/settings/recording/limit'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the recording limit; Commit selects SetConfig or TryConfig with identical
        /// arguments.
        /// </summary>
        public void Put_RelaySettingsRecordingLimit(
            SELREVIO.version_1_1.relay.settings.recording.limit_t limit)     // '/1.1/settings/recording/limit'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config fills the table with no prefix argument, and the key path
                // "/settings/recording/limit" is given only to the accessor.
                limit.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/limit");    // '/1.1/settings/recording/limit'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/limit");    // '/1.1/settings/recording/limit'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the file_split node as a whole using the nested-node form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.file_split_t Get_RelaySettingsRecordingFileSplit()     // '/1.1/settings/recording/file_split'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // RequestPath and Expanded(int.MaxValue) are evaluated before the timekeeper and
                // accessor arguments, matching the other nested-node getters.
                return SELREVIO.version_1_1.relay.settings.recording.file_split_t.Create(
                    RequestPath, Expanded(int.MaxValue),
                    timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the whole file_split node; its length and duration children have their own
        /// getters and setters just below.
        /// </summary>
        public void Put_RelaySettingsRecordingFileSplit(
            SELREVIO.version_1_1.relay.settings.recording.file_split_t file_split)     // '/1.1/settings/recording/file_split'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                file_split.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // The trailing slash in "/settings/recording/file_split/" follows the
                    // nested-node convention; the child paths extend it with "length" or
                    // "duration".
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/file_split/");    // '/1.1/settings/recording/file_split'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/file_split/");    // '/1.1/settings/recording/file_split'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the file split length. length_t is also returned by the loop recording length
        /// getter, so the full path passed to Create is what picks this setting.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.length_t Get_RelaySettingsRecordingFileSplitLength()     // '/1.1/settings/recording/file_split/length'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Unlike the position and color getters, which pass a prefix ending in "/", this
                // passes the complete key path "/settings/recording/file_split/length" as the
                // fourth argument.
                return SELREVIO.version_1_1.relay.settings.recording.length_t.Create(              // '/1.1/settings/recording/file_split/length'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/recording/file_split/length");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the file split length; the same full path is given to Config and to the accessor
        /// call.
        /// </summary>
        public void Put_RelaySettingsRecordingFileSplitLength(
            SELREVIO.version_1_1.relay.settings.recording.length_t length)     // '/1.1/settings/recording/file_split/length'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config gets the full key path, not a prefix, and that exact string is repeated
                // for SetConfig and TryConfig below, so all three must stay equal.
                length.Config(configent, "/settings/recording/file_split/length");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/file_split/length");    // '/1.1/settings/recording/file_split/length'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/file_split/length");    // '/1.1/settings/recording/file_split/length'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the file split duration through duration_t, the same type the loop recording
        /// duration getter returns, selected by the full path argument.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.duration_t Get_RelaySettingsRecordingFileSplitDuration()     // '/1.1/settings/recording/file_split/duration'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // The fourth argument is the complete path
                // "/settings/recording/file_split/duration"; replacing "file_split" with
                // "loop_recording" gives the path the loop recording duration getter uses.
                return SELREVIO.version_1_1.relay.settings.recording.duration_t.Create(              // '/1.1/settings/recording/file_split/duration'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/recording/file_split/duration");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the file split duration, passing the full path both to Config and to the
        /// accessor.
        /// </summary>
        public void Put_RelaySettingsRecordingFileSplitDuration(
            SELREVIO.version_1_1.relay.settings.recording.duration_t duration)     // '/1.1/settings/recording/file_split/duration'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The path given to Config is identical to the key path in both accessor branches
                // below.
                duration.Config(configent, "/settings/recording/file_split/duration");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/file_split/duration");    // '/1.1/settings/recording/file_split/duration'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/file_split/duration");    // '/1.1/settings/recording/file_split/duration'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the loop_recording node as a whole with RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.loop_recording_t Get_RelaySettingsRecordingLoopRecording()     // '/1.1/settings/recording/loop_recording'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Same argument order as the file_split getter, which returns a different type
                // built in the same way.
                return SELREVIO.version_1_1.relay.settings.recording.loop_recording_t.Create(
                    RequestPath, Expanded(int.MaxValue),
                    timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the whole loop_recording node from a single loop_recording_t value.
        /// </summary>
        public void Put_RelaySettingsRecordingLoopRecording(
            SELREVIO.version_1_1.relay.settings.recording.loop_recording_t loop_recording)     // '/1.1/settings/recording/loop_recording'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                loop_recording.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // "/settings/recording/loop_recording/" ends in a slash as a nested node; its
                    // length and duration children below drop the slash and append their names.
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/loop_recording/");    // '/1.1/settings/recording/loop_recording'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/loop_recording/");    // '/1.1/settings/recording/loop_recording'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the loop recording length with the shared length_t type, distinguished from the
        /// file split length only by the path argument.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.length_t Get_RelaySettingsRecordingLoopRecordingLength()     // '/1.1/settings/recording/loop_recording/length'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // The path "/settings/recording/loop_recording/length" is passed whole, the same
                // way the file split length getter passes its own.
                return SELREVIO.version_1_1.relay.settings.recording.length_t.Create(              // '/1.1/settings/recording/loop_recording/length'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/recording/loop_recording/length");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the loop recording length; mirrors the file split length setter except for the
        /// path.
        /// </summary>
        public void Put_RelaySettingsRecordingLoopRecordingLength(
            SELREVIO.version_1_1.relay.settings.recording.length_t length)     // '/1.1/settings/recording/loop_recording/length'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The full path goes to Config and is repeated unchanged in both accessor calls
                // below.
                length.Config(configent, "/settings/recording/loop_recording/length");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/loop_recording/length");    // '/1.1/settings/recording/loop_recording/length'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/loop_recording/length");    // '/1.1/settings/recording/loop_recording/length'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the loop recording duration through duration_t with its own full path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.duration_t Get_RelaySettingsRecordingLoopRecordingDuration()     // '/1.1/settings/recording/loop_recording/duration'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Only the path string differs from the file split duration getter; the type and
                // the remaining arguments are the same.
                return SELREVIO.version_1_1.relay.settings.recording.duration_t.Create(              // '/1.1/settings/recording/loop_recording/duration'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null, "/settings/recording/loop_recording/duration");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the loop recording duration; the key path is the same string passed to Config.
        /// </summary>
        public void Put_RelaySettingsRecordingLoopRecordingDuration(
            SELREVIO.version_1_1.relay.settings.recording.duration_t duration)     // '/1.1/settings/recording/loop_recording/duration'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // Config fills the table under "/settings/recording/loop_recording/duration"
                // before the accessor is created, so a null argument fails here first.
                duration.Config(configent, "/settings/recording/loop_recording/duration");
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/loop_recording/duration");    // '/1.1/settings/recording/loop_recording/duration'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/loop_recording/duration");    // '/1.1/settings/recording/loop_recording/duration'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the no-storage-space handling setting with the three-argument leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.no_storage_space_handling_t Get_RelaySettingsRecordingNoStorageSpaceHandling()     // '/1.1/settings/recording/no_storage_space_handling'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // No path is passed, since this type appears at one path only in this code.
                return SELREVIO.version_1_1.relay.settings.recording.no_storage_space_handling_t.Create(              // '/1.1/settings/recording/no_storage_space_handling'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the no-storage-space handling setting by the shared fill, create-accessor, then
        /// Commit-branch order.
        /// </summary>
        public void Put_RelaySettingsRecordingNoStorageSpaceHandling(
            SELREVIO.version_1_1.relay.settings.recording.no_storage_space_handling_t no_storage_space_handling)     // '/1.1/settings/recording/no_storage_space_handling'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                // The table is filled by the argument alone; the key path
                // "/settings/recording/no_storage_space_handling" is supplied only to the
                // accessor.
                no_storage_space_handling.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/no_storage_space_handling");    // '/1.1/settings/recording/no_storage_space_handling'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/no_storage_space_handling");    // '/1.1/settings/recording/no_storage_space_handling'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the uploading node as a whole, using the nested-node form of Create with
        /// RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.uploading_t Get_RelaySettingsRecordingUploading()     // '/1.1/settings/recording/uploading'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Arguments run left to right, so Expanded is called before the accessor is
                // created, and either failing goes to the catch.
                return SELREVIO.version_1_1.relay.settings.recording.uploading_t.Create(
                    RequestPath, Expanded(int.MaxValue),
                    timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Writes the uploading node as a whole from one uploading_t value.
        /// </summary>
        public void Put_RelaySettingsRecordingUploading(
            SELREVIO.version_1_1.relay.settings.recording.uploading_t uploading)     // '/1.1/settings/recording/uploading'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                Hashtable configent = new Hashtable();
                uploading.Config(configent);
                IAccessor accessor = CreateAccessor(timekeeper.remain);
                if (Commit) {
                    // The slash-terminated "/settings/recording/uploading/" marks a nested-node
                    // write, matching the other node setters here.
                    accessor.SetConfig(timekeeper.remain, configent, "/settings/recording/uploading/");    // '/1.1/settings/recording/uploading'
                } else {
                    accessor.TryConfig(timekeeper.remain, configent, "/settings/recording/uploading/");    // '/1.1/settings/recording/uploading'
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
        
        /// <summary>
        /// Reads the upload host setting under the uploading node with the leaf form of Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.recording.host_t Get_RelaySettingsRecordingUploadingHost()     // '/1.1/settings/recording/uploading/host'
        {
            #region implementation
            try {
                TimeKeeper timekeeper = new TimeKeeper(RelayTimeout);
                // Timekeeper, a new accessor and null form the whole argument list, as in the
                // other leaf getters that take no path.
                return SELREVIO.version_1_1.relay.settings.recording.host_t.Create(              // '/1.1/settings/recording/uploading/host'
                    timekeeper, CreateAccessor(timekeeper.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
            #endregion
        }
    }
}
