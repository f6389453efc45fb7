/*
 * Serves the relay's system and video settings as web GET operations, each building its answer
 * through a static Create factory on a type under relay.settings. Every getter follows the same
 * path: it starts a Timer from RelayTimeout, passes timer.remain to CreateAccessor, and hands the
 * timer and that accessor to Create, returning the factory's result unchanged. Container getters
 * also pass RequestPath and Expanded(Int32.MaxValue) first. Leaf getters whose type is reused by
 * several settings (mode_t, path_t, user_t, password_t, output_t) add a dotted key as the last
 * argument. Errors take one shape everywhere: WebProtocolException passes through untouched, and
 * anything else is replaced by what CreateInternalServerError returns.
 */
using SELREVIO.version_1_0.util;
using Microsoft.ServiceModel.Web;
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace SELREVIO.version_1_0
{
    partial class Service
        : WebOperationHelper, IService
    {
        /// <summary>
        /// Leaf getter with no key and no RequestPath, so the factory type Wake_On_LAN_t alone
        /// decides what Create builds.
        /// </summary>
        public relay.settings.system.Wake_On_LAN_t Get_RelaySettingsSystemWakeOnLAN()
        {
            try
            {
                // The timer is a local, so each call gets its own and two concurrent requests
                // never share one; it must exist before the next statement because its remain
                // value feeds the accessor.
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                // Create receives the same Timer instance that CreateAccessor was sized from.
                // timer.remain is read while this argument list is evaluated, after the timer was
                // built on the line above.
                return relay.settings.system.Wake_On_LAN_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                // A bare throw rethrows the WebProtocolException with its original stack trace, so
                // an error already shaped for the web response is not wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including one from the Timer constructor or CreateAccessor,
                // is given to CreateInternalServerError and its result is thrown. This catch has
                // to stay after the WebProtocolException one: C# rejects a catch for a derived
                // type placed after a catch for its base.
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// UPS container getter. Unlike the leaf getters it passes RequestPath and
        /// Expanded(Int32.MaxValue) ahead of the timer; its children mode, remaining battery
        /// lifetime, remaining battery power and group each have their own getter below.
        /// </summary>
        public relay.settings.system.UPS_t Get_RelaySettingsSystemUPS()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                // C# evaluates arguments left to right, so RequestPath and Expanded run before
                // timer.remain is taken for the accessor. Expanded gets 2147483647, the largest
                // Int32, and every container getter in this file passes that same value.
                return relay.settings.system.UPS_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // RequestPath and Expanded are evaluated inside the try, so an exception from
                // either also lands here and becomes an internal server error.
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// UPS mode goes through the generic mode_t type. The key "system.UPS.mode" joins section,
        /// node and field with dots and follows the path in the method name.
        /// </summary>
        public relay.settings.system.mode_t Get_RelaySettingsSystemUPSMode()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                // In every keyed call in this file, null stays in the third slot and the key comes
                // fourth, after the accessor.
                return relay.settings.system.mode_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.UPS.mode"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Key-less UPS leaf. Its factory type remaining_battery_lifetime_t is used only here, so
        /// the type alone selects the setting.
        /// </summary>
        public relay.settings.system.remaining_battery_lifetime_t Get_RelaySettingsSystemUPSRemainingBatteryLifeTime()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.remaining_battery_lifetime_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// A separate factory type from the lifetime getter above. Swapping the two bodies would
        /// change the returned type, not just an argument, and the interface signatures would no
        /// longer match.
        /// </summary>
        public relay.settings.system.remaining_battery_power_t Get_RelaySettingsSystemUPSRemainingBatteryPower()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.remaining_battery_power_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Last of the UPS leaves. Reading the UPS container and then this child takes two calls,
        /// and each call starts its own Timer from RelayTimeout.
        /// </summary>
        public relay.settings.system.group_t Get_RelaySettingsSystemUPSGroup()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.group_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Network drive container. It and its path, user and password leaves form a group of four
        /// getters, and that group repeats for drives A through D: five groups, twenty getters.
        /// </summary>
        public relay.settings.system.network_drive_t Get_RelaySettingsSystemNetworkDrive()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                // Same call shape as the UPS container; only the factory type network_drive_t
                // differs.
                return relay.settings.system.network_drive_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// path_t serves five getters, and the key "system.network_drive.path" is their only
        /// distinct argument. A copied method that keeps its source's key makes exactly the same
        /// Create call as the source.
        /// </summary>
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDrivePath()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.path_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive.path"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// user_t is likewise shared by the unlettered drive and drives A to D, so the key
        /// "system.network_drive.user" is what separates this call from the other four.
        /// </summary>
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveUser()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.user_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive.user"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// password_t is keyed the same way. The object Create returns goes back to the caller with
        /// no further handling in this method.
        /// </summary>
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDrivePassword()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.password_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive.password"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive A container. Lettered containers differ by factory type (network_drive_A_t), while
        /// their leaves differ by key string.
        /// </summary>
        public relay.settings.system.network_drive_A_t Get_RelaySettingsSystemNetworkDriveA()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.network_drive_A_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// In "system.network_drive_A.path" the drive letter is joined to the node segment with an
        /// underscore rather than forming its own dotted segment.
        /// </summary>
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveAPath()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.path_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_A.path"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Key "system.network_drive_A.user". The user_t.Create call is otherwise identical to the
        /// other four user getters.
        /// </summary>
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveAUser()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.user_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_A.user"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Closes group A. Only the "_A" in the key separates this call from the unlettered
        /// password getter.
        /// </summary>
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveAPassword()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.password_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_A.password"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive B container, built by network_drive_B_t.Create with the same five arguments as the
        /// other container getters.
        /// </summary>
        public relay.settings.system.network_drive_B_t Get_RelaySettingsSystemNetworkDriveB()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.network_drive_B_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Example trace: a Timer from RelayTimeout, an accessor from timer.remain, then
        /// path_t.Create(timer, accessor, null, "system.network_drive_B.path"), with the result
        /// returned as is.
        /// </summary>
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveBPath()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.path_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_B.path"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive B user leaf, keyed "system.network_drive_B.user".
        /// </summary>
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveBUser()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.user_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_B.user"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive B password leaf. Its exception handling matches every other getter, so a failed
        /// read surfaces as either a passed-through WebProtocolException or an internal server
        /// error.
        /// </summary>
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveBPassword()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.password_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_B.password"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive C container, following the same pattern as A and B with factory type
        /// network_drive_C_t.
        /// </summary>
        public relay.settings.system.network_drive_C_t Get_RelaySettingsSystemNetworkDriveC()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.network_drive_C_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Key "system.network_drive_C.path". Only the letter inside the key differs from the B and
        /// D path getters.
        /// </summary>
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveCPath()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.path_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_C.path"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive C user leaf, keyed "system.network_drive_C.user".
        /// </summary>
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveCUser()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.user_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_C.user"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive C password leaf, keyed "system.network_drive_C.password".
        /// </summary>
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveCPassword()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.password_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_C.password"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive D container, the last of the five network drive groups, built by
        /// network_drive_D_t.Create.
        /// </summary>
        public relay.settings.system.network_drive_D_t Get_RelaySettingsSystemNetworkDriveD()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.network_drive_D_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Key "system.network_drive_D.path", the fifth and last path_t caller in this file.
        /// </summary>
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveDPath()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.path_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_D.path"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive D user leaf. This key is the final use of user_t here.
        /// </summary>
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveDUser()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.user_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_D.user"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Drive D password leaf, closing the network drive groups. It is the fifth password_t
        /// caller.
        /// </summary>
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveDPassword()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.password_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "system.network_drive_D.password"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Internal drive container. Its two leaves, check at startup and spin down time, follow,
        /// each with a dedicated type and no key.
        /// </summary>
        public relay.settings.system.internal_drive_t Get_RelaySettingsSystemInternalDrive()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.internal_drive_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Key-less leaf: check_at_startup_t is used once in this file, so no key is needed to tell
        /// it apart.
        /// </summary>
        public relay.settings.system.check_at_startup_t Get_RelaySettingsSystemInternalDriveCheckAtStartup()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.check_at_startup_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Spin down time leaf. It starts a Timer and accessor of its own instead of reusing those
        /// of the internal drive container call.
        /// </summary>
        public relay.settings.system.spin_down_time_t Get_RelaySettingsSystemInternalDriveSpinDownTime()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.spin_down_time_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Storage drives container. Its leaves USB1, USB2, internal HDD, SD and network follow,
        /// one getter each.
        /// </summary>
        public relay.settings.system.storage_drives_t Get_RelaySettingsSystemStorageDrives()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.storage_drives_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// USB1 leaf. USB1_t and USB2_t are separate factory types, so the two slots are told apart
        /// by type rather than by key.
        /// </summary>
        public relay.settings.system.USB1_t Get_RelaySettingsSystemStorageDrivesUSB1()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.USB1_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// USB2 leaf, built like USB1 but through USB2_t.Create.
        /// </summary>
        public relay.settings.system.USB2_t Get_RelaySettingsSystemStorageDrivesUSB2()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.USB2_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Internal HDD storage leaf. internal_HDD_t is a different type from internal_drive_t,
        /// which the container getter above uses.
        /// </summary>
        public relay.settings.system.internal_HDD_t Get_RelaySettingsSystemStorageDrivesInternalHDD()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.internal_HDD_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// SD storage leaf, a key-less Create call with the standard three arguments.
        /// </summary>
        public relay.settings.system.SD_t Get_RelaySettingsSystemStorageDrivesSD()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.SD_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// network_t is the storage drives' network leaf and is a separate type from
        /// network_drive_t and its lettered variants.
        /// </summary>
        public relay.settings.system.network_t Get_RelaySettingsSystemStorageDrivesNetwork()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.network_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// System leaf with the plain three-argument shape: timer, accessor, null.
        /// </summary>
        public relay.settings.system.network_configuration_screen_t Get_RelaySettingsSystemNetworkConfigurationScreen()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.network_configuration_screen_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Clock display leaf. A failure inside clock_display_t.Create that is not a
        /// WebProtocolException is turned into an internal server error.
        /// </summary>
        public relay.settings.system.clock_display_t Get_RelaySettingsSystemClockDisplay()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.clock_display_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Information view leaf, same key-less shape.
        /// </summary>
        public relay.settings.system.information_view_t Get_RelaySettingsSystemInformationView()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.information_view_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// HDMI CEC leaf. It sits in the system namespace and is unrelated to
        /// relay.settings.video.HDMI_t further down.
        /// </summary>
        public relay.settings.system.HDMI_CEC_t Get_RelaySettingsSystemHDMI_CEC()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.HDMI_CEC_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Touch screen calibration leaf, key-less.
        /// </summary>
        public relay.settings.system.touch_screen_calibration_t Get_RelaySettingsSystemTouchScreenCalibration()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.touch_screen_calibration_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// LCD display leaf, the last getter drawing on relay.settings.system.
        /// </summary>
        public relay.settings.system.LCD_display_t Get_RelaySettingsSystemLCDDisplay()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.system.LCD_display_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Video container. From here on the factory types come from relay.settings.video, and the
        /// call shape is unchanged.
        /// </summary>
        public relay.settings.video.video_t Get_RelaySettingsVideo()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.video_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Aspect ratio leaf. It and aspect conversion have separate types, so neither needs a key.
        /// </summary>
        public relay.settings.video.aspect_ratio_t Get_RelaySettingsVideoAspectRatio()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.aspect_ratio_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Aspect conversion leaf, same three-argument call.
        /// </summary>
        public relay.settings.video.aspect_conversion_t Get_RelaySettingsVideoAspectConversion()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.aspect_conversion_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// HDMI container under video. It takes RequestPath and Expanded(Int32.MaxValue) like every
        /// other container getter.
        /// </summary>
        public relay.settings.video.HDMI_t Get_RelaySettingsVideoHDMI()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.HDMI_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// output_t is shared with the composite output getter. Video keys begin with "video."
        /// instead of "system.", here "video.HDMI.output".
        /// </summary>
        public relay.settings.video.output_t Get_RelaySettingsVideoHDMIOutput()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.output_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "video.HDMI.output"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// RGB range leaf under HDMI, key-less because RGB_range_t appears only here.
        /// </summary>
        public relay.settings.video.RGB_range_t Get_RelaySettingsVideoHDMIRGBRange()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.RGB_range_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Color space leaf under HDMI, key-less.
        /// </summary>
        public relay.settings.video.color_space_t Get_RelaySettingsVideoHDMIColorSpace()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.color_space_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Composite container under video, the eleventh and last container getter in this file.
        /// </summary>
        public relay.settings.video.composite_t Get_RelaySettingsVideoComposite()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.composite_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    timer,
                    CreateAccessor(timer.remain),
                    null
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateInternalServerError(ex);
            }
        }
        /// <summary>
        /// Second caller of output_t. The key "video.composite.output" is the only argument
        /// separating it from the HDMI output getter.
        /// </summary>
        public relay.settings.video.output_t Get_RelaySettingsVideoCompositeOutput()
        {
            try
            {
                var timer = new SELREVIO.version_1_0.util.Timer(RelayTimeout);
                return relay.settings.video.output_t.Create(
                    timer,
                    CreateAccessor(timer.remain),
                    null,
                    "video.composite.output"
                );
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Same conversion as every other getter. Only exceptions that are not
                // WebProtocolException reach CreateInternalServerError.
                throw CreateInternalServerError(ex);
            }
        }
    }
}
