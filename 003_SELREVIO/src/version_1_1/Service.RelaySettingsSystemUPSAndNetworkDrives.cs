/*
 * Exposes relay settings under the system branch as paired read and write operations on the
 * partial Service class: the remote power key, Wake_On_LAN, UPS and its parts, the default drive,
 * and the network drives with drives A, B and C. Every read builds a TimeKeeper from RelayTimeout,
 * opens an accessor with tk.remain and hands both to the settings type's static Create, returning
 * what Create returns. Every write has the posted body fill a fresh Hashtable through Config,
 * opens an accessor, then calls SetConfig when Commit is true and TryConfig otherwise, with the
 * same settings path in both branches. Any exception inside either kind is rethrown as the fault
 * that CreateWebFaultException builds from it.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;


using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.control;


namespace SELREVIO.version_1_1
{ 
    public partial class Service : WebOperationHelper, IService
    {
        // system::remote::key

        // GET  /control/system/remote/keys/power
        public relay.settings.system.power_t Get_RelaySettingsSystemRemoteKeysPower() {
            // The try covers timer creation, accessor creation and Create, so a failure in any of
            // them reaches the caller as whatever CreateWebFaultException builds from it, not as
            // the original exception.
            try {
                // Each request gets its own TimeKeeper, so the tk.remain values read below come
                // from this instance only and no timing state is shared with other calls.
                var tk = new TimeKeeper(RelayTimeout);
                // The same tk goes to Create directly and, through tk.remain, to CreateAccessor;
                // because the accessor is built as an argument, it exists before Create starts.
                // The third argument is null for this read.
                return relay.settings.system.power_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        /// <summary>
        /// Writes the posted power settings to /settings/system/remote/keys/power. Nothing is
        /// returned, so the caller learns of success only by getting no fault.
        /// </summary>
        public void Put_RelaySettingsSystemRemoteKeysPower(relay.settings.system.power_t power)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Starts empty on every request, and Config is the only code that adds entries
                // before it is sent, so the request body alone decides what is written.
                var settings = new Hashtable();
                // Config runs before the accessor is created, so if it throws, no accessor is
                // opened and neither SetConfig nor TryConfig is reached.
                power.Config(settings);

                // tk.remain is read again here, after Config has run, instead of reusing a value
                // taken when tk was built.
                var accessor = CreateAccessor(tk.remain);
                // Commit alone chooses between the two accessor calls; the settings table and the
                // target path are the same in both branches.
                if (Commit)
                {
                    // With Commit true the table goes through SetConfig; the path literal must
                    // stay identical to the one in the else branch.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/remote/keys/power");
                }
                else
                {
                    // With Commit false the same table and path go to TryConfig; how that call
                    // differs from SetConfig is decided by the accessor, not here.
                    accessor.TryConfig(tk.remain, settings, "/settings/system/remote/keys/power");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // system::

        // GET /control/system/Wake_On_LAN
        public relay.settings.system.Wake_On_LAN_t Get_RelaySettingsSystemWakeOnLAN() {
            // Same read pattern as the remote power key. Wake_On_LAN_t.Create gets no settings
            // path, unlike the UPS mode and drive path, user and password reads, which pass one as
            // a fourth argument.
            try {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.settings.system.Wake_On_LAN_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        /// <summary>
        /// Commits or tries the posted Wake_On_LAN settings at /settings/system/Wake_On_LAN; the
        /// mixed-case segment is passed exactly as written.
        /// </summary>
        public void Put_RelaySettingsSystemWakeOnLAN(relay.settings.system.Wake_On_LAN_t Wake_On_LAN)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config fills settings without being given a path, unlike the UPS mode and
                // network drive leaf writes, which pass their key path to Config as well.
                Wake_On_LAN.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Same path as the TryConfig call below; an edit to one literal needs the same
                    // edit to the other.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/Wake_On_LAN");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/Wake_On_LAN");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // system::ups

        // GET /control/system/UPS/
        public relay.settings.system.UPS_t Get_RelaySettingsSystemUPS()
        {
            // The UPS read differs from the leaf reads: Create receives RequestPath and the result
            // of Expanded before the timer and accessor.
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Int32.MaxValue is 2147483647, the largest int, so no larger value can be passed
                // to Expanded. RequestPath is the path this request arrived on, not a fixed
                // string.
                return relay.settings.system.UPS_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/UPS/
        public void Put_RelaySettingsSystemUPS(relay.settings.system.UPS_t UPS)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // UPS.Config fills one table for the whole UPS object, which is then written in a
                // single accessor call to the container path.
                UPS.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // The container path ends with a slash, /settings/system/UPS/, unlike child
                    // paths such as /settings/system/UPS/mode that the separate UPS writes below
                    // target.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/UPS/");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/UPS/");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // GET /control/system/UPS/mode
        public relay.settings.system.mode_t Get_RelaySettingsSystemUPSMode() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // mode_t.Create, unlike power_t.Create, takes the settings path as a fourth
                // argument, so which key is read is decided by the string passed here.
                return relay.settings.system.mode_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/UPS/mode");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/UPS/mode
        public void Put_RelaySettingsSystemUPSMode(relay.settings.system.mode_t mode)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config gets the same path that goes to the accessor below; in this method both
                // are one literal, and changing only one would fill the table for a different key
                // than the one written.
                mode.Config(settings, "/settings/system/UPS/mode");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Writes only the mode key, not the whole UPS container, so a mode change does
                    // not send the other UPS fields.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/UPS/mode");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/UPS/mode");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/UPS/remaining_battery_lifetime
        public relay.settings.system.remaining_battery_lifetime_t Get_RelaySettingsSystemUPSRemainingBatteryLifeTime() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Create takes three arguments here, with no path, even though this value sits
                // under /settings/system/UPS/ like mode does.
                return relay.settings.system.remaining_battery_lifetime_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/UPS/remaining_battery_lifetime
        public void Put_RelaySettingsSystemUPSRemainingBatteryLifeTime(relay.settings.system.remaining_battery_lifetime_t remaining_battery_lifetime)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config takes no path for this type, so only the accessor call below names
                // /settings/system/UPS/remaining_battery_lifetime.
                remaining_battery_lifetime.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // The key path here is the only place this write is tied to the UPS branch.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/UPS/remaining_battery_lifetime");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/UPS/remaining_battery_lifetime");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/UPS/remaining_battery_power
        public relay.settings.system.remaining_battery_power_t Get_RelaySettingsSystemUPSRemainingBatteryPower() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Built the same way as the battery lifetime read: timer, accessor from tk.remain,
                // then Create with null as its third argument.
                return relay.settings.system.remaining_battery_power_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/UPS/remaining_battery_power
        public void Put_RelaySettingsSystemUPSRemainingBatteryPower(relay.settings.system.remaining_battery_power_t remaining_battery_power)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The table holds only what this body's Config adds; other UPS keys are not
                // touched by this request.
                remaining_battery_power.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // The same literal appears in the TryConfig branch; both must name
                    // /settings/system/UPS/remaining_battery_power.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/UPS/remaining_battery_power");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/UPS/remaining_battery_power");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/UPS/group
        public relay.settings.system.group_t Get_RelaySettingsSystemUPSGroup() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // group_t.Create gets no path, so this read relies on the type itself rather than
                // on a string from this method.
                return relay.settings.system.group_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/UPS/group
        public void Put_RelaySettingsSystemUPSGroup(relay.settings.system.group_t group)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The table is built before any accessor exists, so a Config failure costs no
                // accessor creation.
                group.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Targets /settings/system/UPS/group with the table from Config, under the
                    // same Commit rule as every write here.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/UPS/group");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/UPS/group");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // system::

        // default_drive
        public relay.settings.system.default_drive_t Get_RelaySettingsSystemDefaultDrive() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // The default drive sits directly under /settings/system, beside the network drive
                // containers, and is read through the three-argument Create.
                return relay.settings.system.default_drive_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        /// <summary>
        /// Writes the posted default drive settings to /settings/system/default_drive; this path
        /// has no trailing slash, unlike the container writes.
        /// </summary>
        public void Put_RelaySettingsSystemDefaultDrive(relay.settings.system.default_drive_t default_drive)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config fills the table without a path, like the remote key and Wake_On_LAN
                // writes.
                default_drive.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Commit true sends the table through SetConfig to
                    // /settings/system/default_drive.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/default_drive");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/default_drive");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // network_drive
        // GET /control/system/network_drive/
        public relay.settings.system.network_drive_t Get_RelaySettingsSystemNetworkDrive() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Reads the network drive container like the UPS one, passing RequestPath and
                // Expanded(Int32.MaxValue) so the result depends on the request that arrived.
                return relay.settings.system.network_drive_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive/
        public void Put_RelaySettingsSystemNetworkDrive(relay.settings.system.network_drive_t network_drive)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // One Config call fills the table for the whole network drive object, written in
                // one accessor call.
                network_drive.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Container path with a trailing slash, matching the UPS container write.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive/");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive/");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // GET /control/system/network_drive/path
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDrivePath() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // path_t is shared with drives A, B and C; only the path string passed here
                // decides which drive's path is read.
                return relay.settings.system.path_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive/path");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive/path
        public void Put_RelaySettingsSystemNetworkDrivePath(relay.settings.system.path_t path)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The same path_t type is written for every drive, so the literal here and in both
                // accessor calls is what keeps this write on the unlettered network drive.
                path.Config(settings, "/settings/system/network_drive/path");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Must name the same key that Config received above,
                    // /settings/system/network_drive/path.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive/path");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive/path");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive/user
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveUser() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // user_t is likewise shared across drives; the fourth argument picks
                // /settings/system/network_drive/user.
                return relay.settings.system.user_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive/user");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive/user
        public void Put_RelaySettingsSystemNetworkDriveUser(relay.settings.system.user_t user)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config receives the key path before the accessor exists, so the table is keyed
                // for this drive before anything is sent.
                user.Config(settings, "/settings/system/network_drive/user");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive/user");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive/user");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive/password
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDrivePassword() {
            // password_t.Create follows the user and path reads exactly, with its own key string
            // as the fourth argument.
            try {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.settings.system.password_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive/password");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive/password
        public void Put_RelaySettingsSystemNetworkDrivePassword(relay.settings.system.password_t password)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The password body is handled like user and path: Config with the key path, then
                // a single accessor call.
                password.Config(settings, "/settings/system/network_drive/password");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    // Targets /settings/system/network_drive/password; the TryConfig branch names
                    // the same key.
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive/password");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive/password");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // system::network_drive_A

        // network_drive
        // GET /control/system/network_drive_A/
        public relay.settings.system.network_drive_A_t Get_RelaySettingsSystemNetworkDriveA() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Drive A's container read mirrors the unlettered network drive but uses
                // network_drive_A_t and its own Create.
                return relay.settings.system.network_drive_A_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_A/
        public void Put_RelaySettingsSystemNetworkDriveA(relay.settings.system.network_drive_A_t network_drive_A)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Fills the table for the whole drive A object; the accessor call below sends it
                // to /settings/system/network_drive_A/.
                network_drive_A.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_A/");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_A/");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // GET /control/system/network_drive_A/path
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveAPath() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Same path_t as the other drives; the string here selects drive A's path key.
                return relay.settings.system.path_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_A/path");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_A/path
        public void Put_RelaySettingsSystemNetworkDriveAPath(relay.settings.system.path_t path)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config and both accessor calls below all use
                // /settings/system/network_drive_A/path; a copy from another drive's method needs
                // all three changed.
                path.Config(settings, "/settings/system/network_drive_A/path");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_A/path");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_A/path");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive_A/user
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveAUser() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Reads drive A's user through the shared user_t, with the key path as the fourth
                // argument.
                return relay.settings.system.user_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_A/user");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_A/user
        public void Put_RelaySettingsSystemNetworkDriveAUser(relay.settings.system.user_t user)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The user value is keyed for drive A only through this literal.
                user.Config(settings, "/settings/system/network_drive_A/user");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_A/user");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_A/user");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive_A/password
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveAPassword() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Reads drive A's password key through the shared password_t.
                return relay.settings.system.password_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_A/password");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_A/password
        public void Put_RelaySettingsSystemNetworkDriveAPassword(relay.settings.system.password_t password)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Same sequence as drive A's user write: Config with the key path, then accessor
                // creation, then the Commit branch.
                password.Config(settings, "/settings/system/network_drive_A/password");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_A/password");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_A/password");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // system::network_drive_B

        // network_drive
        // GET /control/system/network_drive_B/
        public relay.settings.system.network_drive_B_t Get_RelaySettingsSystemNetworkDriveB() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Drive B's container read, built with RequestPath and Expanded(Int32.MaxValue)
                // like drives A and C.
                return relay.settings.system.network_drive_B_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_B/
        public void Put_RelaySettingsSystemNetworkDriveB(relay.settings.system.network_drive_B_t network_drive_B)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The whole drive B object is written in one call to its container path, trailing
                // slash included.
                network_drive_B.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_B/");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_B/");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // GET /control/system/network_drive_B/path
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveBPath() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // path_t again, selected for drive B by the string
                // /settings/system/network_drive_B/path.
                return relay.settings.system.path_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_B/path");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_B/path
        public void Put_RelaySettingsSystemNetworkDriveBPath(relay.settings.system.path_t path)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config, SetConfig and TryConfig all use the drive B path literal; they must stay
                // identical.
                path.Config(settings, "/settings/system/network_drive_B/path");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_B/path");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_B/path");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive_B/user
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveBUser() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Drive B's user is read through the shared user_t with drive B's key path.
                return relay.settings.system.user_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_B/user");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_B/user
        public void Put_RelaySettingsSystemNetworkDriveBUser(relay.settings.system.user_t user)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Keys the table for drive B's user before the accessor is created.
                user.Config(settings, "/settings/system/network_drive_B/user");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_B/user");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_B/user");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive_B/password
        public relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveBPassword() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Drive B's password uses the same shared password_t as the other drives.
                return relay.settings.system.password_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_B/password");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_B/password
        public void Put_RelaySettingsSystemNetworkDriveBPassword(relay.settings.system.password_t password)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config takes drive B's password key, which is also the target of both accessor
                // calls below.
                password.Config(settings, "/settings/system/network_drive_B/password");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_B/password");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_B/password");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // system::network_drive_C

        // network_drive
        // GET /control/system/network_drive_C/
        public relay.settings.system.network_drive_C_t Get_RelaySettingsSystemNetworkDriveC() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Drive C's container read, following the same pattern as drives A and B.
                return relay.settings.system.network_drive_C_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_C/
        public void Put_RelaySettingsSystemNetworkDriveC(relay.settings.system.network_drive_C_t network_drive_C)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // The table for the whole drive C object is written in one call to
                // /settings/system/network_drive_C/.
                network_drive_C.Config(settings);

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_C/");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_C/");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }

        // GET /control/system/network_drive_C/path
        public relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveCPath() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // path_t selected for drive C by the fourth argument.
                return relay.settings.system.path_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_C/path");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // POST /control/system/network_drive_C/path
        public void Put_RelaySettingsSystemNetworkDriveCPath(relay.settings.system.path_t path)
        {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                var settings = new Hashtable();
                // Config and both accessor calls use /settings/system/network_drive_C/path;
                // changing one means changing all three.
                path.Config(settings, "/settings/system/network_drive_C/path");

                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                {
                    accessor.SetConfig(tk.remain, settings, "/settings/system/network_drive_C/path");
                }
                else
                {
                    accessor.TryConfig(tk.remain, settings, "/settings/system/network_drive_C/path");
                }
            }
            catch (Exception e) { throw CreateWebFaultException(e); }
        }
        // GET /control/system/network_drive_C/user
        public relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveCUser() {
            try {
                var tk = new TimeKeeper(RelayTimeout);
                // Drive C's user read: the shared user_t with drive C's key path, under the same
                // timer and fault handling as every read here.
                return relay.settings.system.user_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/settings/system/network_drive_C/user");
            } catch (Exception e) { throw CreateWebFaultException(e); }
        }
    }
}
