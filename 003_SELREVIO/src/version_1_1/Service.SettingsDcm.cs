/*
 * Serves read-only relay status endpoints for the SD, network, dcm_folder and dcm_log_folder
 * storage locations, plus paired get and put endpoints for the DCM settings tree, as one part of
 * the Service partial class. Each relay status getter builds a TimeKeeper from RelayTimeout,
 * creates an accessor from that keeper's remain value, and passes both to a static Create on the
 * result type. That Create also receives either a fixed status path or RequestPath with an
 * expansion value and a drive name. Settings getters skip the keeper and call Create with
 * RequestPath and Expanded(Int32.MaxValue) for container nodes, with no arguments for most leaves,
 * and with a component name for run and schedule_save_days. Every getter routes any exception
 * through CreateWebFaultException, and every setter hands its body to Put_Committable or
 * Put_Committable1.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;

using Ionic.Zip;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        #region /relay/status/storage_drives/SD/used

        /// <summary>
        /// Reads the SD used value through the relay. This is the fixed-path form of status getter:
        /// the factory gets the keeper, the accessor, a null third argument and a literal status
        /// path, and RequestPath is not used.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesSDUsed
        () {
            try {
                // A new keeper is made on every call, so separate requests never share one
                // TimeKeeper. It is built first because the accessor on the next line is sized
                // from its remain value.
                var time = new TimeKeeper(RelayTimeout);

                // C# evaluates arguments left to right, so the keeper is passed first and
                // time.remain is read only after the keeper already exists. The factory and the
                // accessor therefore hold the same keeper instance.
                return relay.status.used_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/SD/used");
            }
            catch (Exception e) {
                // Catches every exception type, whether it comes from the TimeKeeper constructor,
                // from CreateAccessor or from the factory. It throws whatever
                // CreateWebFaultException builds from e, so the original exception is never
                // rethrown as it stands.
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/SD/free

        /// <summary>
        /// Same sequence as the SD used getter. Only the result type, free_t, and the status path
        /// handed to Create differ.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesSDFree
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.free_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/SD/free");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/SD/files

        /// <summary>
        /// Lists SD files. This is the request-path form: RequestPath and Expanded(Int32.MaxValue)
        /// come before the keeper and accessor, and the last argument names the drive. The result
        /// type is the internal_HDD files_t, which all four files getters share.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesSDFiles
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                // Argument order here is path, expansion, keeper, accessor, drive. The fixed-path
                // factories take keeper, accessor, null, path instead, so a call cannot be moved
                // between the two forms without reordering its arguments.
                return relay.status.storage_drives.internal_HDD.files.files_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    time,
                    CreateAccessor(time.remain),
                    "SD");
            }
            catch (Exception e) {
                // Conversion matches the other getters. A failure while listing files reaches the
                // client only as the exception CreateWebFaultException returns.
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network

        /// <summary>
        /// Returns the network drive node using the request-path form. The final argument is null
        /// here, in the same position where the files getters pass a drive name.
        /// </summary>
        public relay.status.network_t Get_RelayStatusStorageDrivesNetwork
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                // Int32.MaxValue is the largest int, so this passes the highest expansion value
                // that Expanded can be given, the same value every request-path call uses.
                return relay.status.network_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    time,
                    CreateAccessor(time.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network/file_system

        /// <summary>
        /// Fixed-path form. file_system_t.Create is also called by the dcm_folder and
        /// dcm_log_folder getters, and the path string is the only thing that tells these three
        /// calls apart.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesNetworkFileSystem
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                // The path begins with /status and not /relay/status, even though the endpoint
                // sits under /relay. The factory receives this shorter path, not the endpoint
                // route.
                return relay.status.file_system_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/network/file_system");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network/access_mode

        /// <summary>
        /// access_mode_t serves the network, dcm_folder and dcm_log_folder access_mode endpoints,
        /// and each supplies its own status path.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesNetworkAccessMode
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.access_mode_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/network/access_mode");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network/size

        /// <summary>
        /// size_t is built by the same fixed-path pattern. The size, used and free getters each
        /// build their own keeper and accessor, so reading all three means three independent relay
        /// calls.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesNetworkSize
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.size_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/network/size");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network/used

        /// <summary>
        /// used_t is the same type the SD used getter returns. The two calls differ only in the
        /// status path.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesNetworkUsed
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.used_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/network/used");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network/free

        /// <summary>
        /// free_t matches the SD free getter, with the network free path in place of the SD path.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesNetworkFree
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.free_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/network/free");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/network/files

        /// <summary>
        /// The drive argument "network" picks the network location in the shared files_t factory.
        /// The other arguments are identical to those in the SD files call.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesNetworkFiles
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                // Changing this drive string alone changes which location is listed. RequestPath,
                // expansion, keeper and accessor stay the same.
                return relay.status.storage_drives.internal_HDD.files.files_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    time,
                    CreateAccessor(time.remain),
                    "network");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder

        /// <summary>
        /// Request-path form with a null final argument, like the network root getter. It returns
        /// dcm_folder_t rather than network_t.
        /// </summary>
        public relay.status.dcm_folder_t Get_RelayStatusStorageDrivesDcmFolder
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.dcm_folder_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    time,
                    CreateAccessor(time.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder/file_system

        /// <summary>
        /// Fixed-path form for the dcm_folder file system. Only the path string differs from the
        /// network and dcm_log_folder variants.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesDcmFolderFileSystem
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.file_system_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_folder/file_system");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder/access_mode

        /// <summary>
        /// Same access_mode_t factory as the network variant, here given the dcm_folder access_mode
        /// path.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesDcmFolderAccessMode
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.access_mode_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_folder/access_mode");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder/size

        /// <summary>
        /// dcm_folder size uses size_t, and the path selects the folder.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesDcmFolderSize
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.size_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_folder/size");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder/used

        /// <summary>
        /// dcm_folder used value. The type is shared with the SD and network used getters, and the
        /// path distinguishes them.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesDcmFolderUsed
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.used_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_folder/used");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder/free

        /// <summary>
        /// dcm_folder free value through free_t with the dcm_folder path.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesDcmFolderFree
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.free_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_folder/free");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_folder/files

        /// <summary>
        /// Files under dcm_folder. The drive argument is "dcm_folder", the same text as the URI
        /// segment.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesDcmFolderFiles
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.storage_drives.internal_HDD.files.files_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    time,
                    CreateAccessor(time.remain),
                    "dcm_folder");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder

        /// <summary>
        /// dcm_log_folder root uses the request-path form with a null final argument, returning
        /// dcm_log_folder_t.
        /// </summary>
        public relay.status.dcm_log_folder_t Get_RelayStatusStorageDrivesDcmLogFolder
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.dcm_log_folder_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    time,
                    CreateAccessor(time.remain),
                    null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder/file_system

        /// <summary>
        /// dcm_log_folder file system, using the shared fixed-path file_system_t call.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesDcmLogFolderFileSystem
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.file_system_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_log_folder/file_system");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder/access_mode

        /// <summary>
        /// access_mode for dcm_log_folder. Only the path differs from the two earlier access_mode
        /// getters.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesDcmLogFolderAccessMode
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.access_mode_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_log_folder/access_mode");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder/size

        /// <summary>
        /// size for dcm_log_folder, through size_t with its own keeper and accessor.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesDcmLogFolderSize
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.size_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_log_folder/size");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder/used

        /// <summary>
        /// used value for dcm_log_folder.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesDcmLogFolderUsed
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.used_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_log_folder/used");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder/free

        /// <summary>
        /// free value for dcm_log_folder.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesDcmLogFolderFree
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.free_t.Create(
                    time,
                    CreateAccessor(time.remain),
                    null,
                    "/status/storage_drives/dcm_log_folder/free");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /relay/status/storage_drives/dcm_log_folder/files

        /// <summary>
        /// Files under dcm_log_folder. The call matches the other files getters but is written on
        /// one line, and its drive argument is "dcm_log_folder".
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesDcmLogFolderFiles
        () {
            try {
                var time = new TimeKeeper(RelayTimeout);

                return relay.status.storage_drives.internal_HDD.files.files_t.Create(RequestPath, Expanded(Int32.MaxValue), time, CreateAccessor(time.remain), "dcm_log_folder");
            }
            catch (Exception e) {
                // As in every getter, all failures leave through CreateWebFaultException.
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region /settings/dcm

        /// <summary>
        /// Settings getters take no TimeKeeper or accessor. dcm_t is built from RequestPath and
        /// Expanded(Int32.MaxValue), the container form that the database, log, mmclient,
        /// mmplaylist and mmtarget getters also use.
        /// </summary>
        public settings.dcm.dcm_t Get_SettingsDCM
        () {
            try {
                return settings.dcm.dcm_t.Create(RequestPath, Expanded(Int32.MaxValue));
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Hands the whole dcm body to Put_Committable. This method has no try/catch of its own,
        /// unlike the getters, so any exception reaches the caller however Put_Committable lets it
        /// out.
        /// </summary>
        public void Put_SettingsDCM
        (
            settings.dcm.dcm_t dcm
        ) {
            Put_Committable(dcm);
        }

        #endregion

        #region /settings/dcm/database

        /// <summary>
        /// database is a container node, so it gets the request path and the expansion value.
        /// </summary>
        public settings.dcm.database_t Get_SettingsDCMDatabase
        () {
            try {
                return settings.dcm.database_t.Create(RequestPath, Expanded(Int32.MaxValue));
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the database subtree in a single call. The leaf setters below write one value
        /// each through the same Put_Committable.
        /// </summary>
        public void Put_SettingsDCMDatabase
        (
            settings.dcm.database_t database
        ) {
            Put_Committable(database);
        }

        #endregion

        #region /settings/dcm/database/provider

        /// <summary>
        /// Leaf settings such as provider call Create with no arguments, so RequestPath and
        /// Expanded play no part in their result.
        /// </summary>
        public settings.dcm.provider_t Get_SettingsDCMDatabaseProvider
        () {
            try {
                return settings.dcm.provider_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Setting one leaf goes through the same Put_Committable as the container setters; only
        /// the type of the argument differs.
        /// </summary>
        public void Put_SettingsDCMDatabaseProvider
        (
            settings.dcm.provider_t provider
        ) {
            Put_Committable(provider);
        }

        #endregion

        #region /settings/dcm/database/data_source

        /// <summary>
        /// data_source leaf, built through the no-argument factory.
        /// </summary>
        public settings.dcm.data_source_t Get_SettingsDCMDatabaseDataSource
        () {
            try {
                return settings.dcm.data_source_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMDatabaseDataSource
        (
            settings.dcm.data_source_t data_source
        ) {
            Put_Committable(data_source);
        }

        #endregion

        #region /settings/dcm/database/catalog_name

        /// <summary>
        /// catalog_name leaf, using the same no-argument pattern.
        /// </summary>
        public settings.dcm.catalog_name_t Get_SettingsDCMDatabaseCatalogName
        () {
            try {
                return settings.dcm.catalog_name_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMDatabaseCatalogName
        (
            settings.dcm.catalog_name_t catalog_name
        ) {
            Put_Committable(catalog_name);
        }

        #endregion

        #region /settings/dcm/database/user_name

        /// <summary>
        /// user_name leaf under database.
        /// </summary>
        public settings.dcm.user_name_t Get_SettingsDCMDatabaseUserName
        () {
            try {
                return settings.dcm.user_name_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMDatabaseUserName
        (
            settings.dcm.user_name_t user_name
        ) {
            Put_Committable(user_name);
        }

        #endregion

        #region /settings/dcm/database/password

        /// <summary>
        /// The password node comes from the same no-argument factory as the other database leaves.
        /// Its content is decided entirely by password_t.Create.
        /// </summary>
        public settings.dcm.password_t Get_SettingsDCMDatabasePassword
        () {
            try {
                return settings.dcm.password_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// The password body goes to Put_Committable like any other leaf. Nothing in this method
        /// inspects or alters it first.
        /// </summary>
        public void Put_SettingsDCMDatabasePassword
        (
            settings.dcm.password_t password
        ) {
            Put_Committable(password);
        }

        #endregion

        #region /settings/dcm/database/windows_authentication

        /// <summary>
        /// windows_authentication leaf, the last child of database handled here.
        /// </summary>
        public settings.dcm.windows_authentication_t Get_SettingsDCMDatabaseWindowsAuthentication
        () {
            try {
                return settings.dcm.windows_authentication_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMDatabaseWindowsAuthentication
        (
            settings.dcm.windows_authentication_t windows_authentication
        ) {
            Put_Committable(windows_authentication);
        }

        #endregion

        #region /settings/dcm/log

        /// <summary>
        /// log is a container node and uses the RequestPath plus Expanded(Int32.MaxValue) form.
        /// </summary>
        public settings.dcm.log_t Get_SettingsDCMLog
        () {
            try {
                return settings.dcm.log_t.Create(RequestPath, Expanded(Int32.MaxValue));
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLog
        (
            settings.dcm.log_t log
        ) {
            Put_Committable(log);
        }

        #endregion

        #region /settings/dcm/log/getlog

        /// <summary>
        /// getlog has children of its own, namely interval, line and timeout, yet it is built with
        /// the leaf form Create() and not the container form.
        /// </summary>
        public settings.dcm.getlog_t Get_SettingsDCMLogGetlog
        () {
            try {
                return settings.dcm.getlog_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes getlog through Put_Committable, the same path its child setters use.
        /// </summary>
        public void Put_SettingsDCMLogGetlog
        (
            settings.dcm.getlog_t getlog
        ) {
            Put_Committable(getlog);
        }

        #endregion

        #region /settings/dcm/log/getlog/interval

        /// <summary>
        /// The child types carry a getlog_ prefix, as in getlog_interval_t, while the endpoint
        /// segment is just interval. The line and timeout children follow the same naming.
        /// </summary>
        public settings.dcm.getlog_interval_t Get_SettingsDCMLogGetlogInterval
        () {
            try {
                return settings.dcm.getlog_interval_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogGetlogInterval
        (
            settings.dcm.getlog_interval_t getlog_interval
        ) {
            Put_Committable(getlog_interval);
        }

        #endregion

        #region /settings/dcm/log/getlog/line

        /// <summary>
        /// getlog line value, built with the no-argument factory.
        /// </summary>
        public settings.dcm.getlog_line_t Get_SettingsDCMLogGetlogLine
        () {
            try {
                return settings.dcm.getlog_line_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogGetlogLine
        (
            settings.dcm.getlog_line_t getlog_line
        ) {
            Put_Committable(getlog_line);
        }

        #endregion

        #region /settings/dcm/log/getlog/timeout

        /// <summary>
        /// getlog timeout value, also from the no-argument factory.
        /// </summary>
        public settings.dcm.getlog_timeout_t Get_SettingsDCMLogGetlogTimeout
        () {
            try {
                return settings.dcm.getlog_timeout_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogGetlogTimeout
        (
            settings.dcm.getlog_timeout_t getlog_timeout
        ) {
            Put_Committable(getlog_timeout);
        }

        #endregion

        #region /settings/dcm/log/log_directory

        /// <summary>
        /// log_directory leaf under log.
        /// </summary>
        public settings.dcm.log_directory_t Get_SettingsDCMLogLogDirectory
        () {
            try {
                return settings.dcm.log_directory_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogLogDirectory
        (
            settings.dcm.log_directory_t log_directory
        ) {
            Put_Committable(log_directory);
        }

        #endregion

        #region /settings/dcm/log/log_level

        /// <summary>
        /// log_level leaf under log.
        /// </summary>
        public settings.dcm.log_level_t Get_SettingsDCMLogLogLevel
        () {
            try {
                return settings.dcm.log_level_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogLogLevel
        (
            settings.dcm.log_level_t log_level
        ) {
            Put_Committable(log_level);
        }

        #endregion

        #region /settings/dcm/log/log_save_days

        /// <summary>
        /// log_save_days leaf. Unlike mmclient's schedule_save_days, it takes no component name.
        /// </summary>
        public settings.dcm.log_save_days_t Get_SettingsDCMLogLogSaveDays
        () {
            try {
                return settings.dcm.log_save_days_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogLogSaveDays
        (
            settings.dcm.log_save_days_t log_save_days
        ) {
            Put_Committable(log_save_days);
        }

        #endregion

        #region /settings/dcm/log/syslog

        /// <summary>
        /// syslog, like getlog, has a child endpoint (relay) but still uses the no-argument
        /// factory.
        /// </summary>
        public settings.dcm.syslog_t Get_SettingsDCMLogSyslog
        () {
            try {
                return settings.dcm.syslog_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogSyslog
        (
            settings.dcm.syslog_t syslog
        ) {
            Put_Committable(syslog);
        }

        #endregion

        #region /settings/dcm/log/syslog/relay

        /// <summary>
        /// The syslog relay setting is a settings value. It is unrelated to the /relay status
        /// getters above and uses no keeper or accessor.
        /// </summary>
        public settings.dcm.syslog_relay_t Get_SettingsDCMLogSyslogRelay
        () {
            try {
                return settings.dcm.syslog_relay_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMLogSyslogRelay
        (
            settings.dcm.syslog_relay_t syslog_relay
        ) {
            Put_Committable(syslog_relay);
        }

        #endregion

        #region /settings/dcm/mmclient

        /// <summary>
        /// The mmclient, mmplaylist and mmtarget types are taken from the version_1_0 namespace, so
        /// these version_1_1 endpoints return and accept the version_1_0 shapes.
        /// </summary>
        public version_1_0.settings.dcm.mmclient_t Get_SettingsDCMMMClient
        () {
            try {
                return version_1_0.settings.dcm.mmclient_t.Create(RequestPath, Expanded(Int32.MaxValue));
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Put_Committable receives a version_1_0 type here, the same as it receives version_1_1
        /// types elsewhere.
        /// </summary>
        public void Put_SettingsDCMMMClient
        (
            version_1_0.settings.dcm.mmclient_t mmclient
        ) {
            Put_Committable(mmclient);
        }

        #endregion

        #region /settings/dcm/mmclient/default_multicast_address

        /// <summary>
        /// default_multicast_address leaf, built from the version_1_0 no-argument factory.
        /// </summary>
        public version_1_0.settings.dcm.default_multicast_address_t Get_SettingsDCMMMClientDefaultMulticastAddress
        () {
            try {
                return version_1_0.settings.dcm.default_multicast_address_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientDefaultMulticastAddress
        (
            version_1_0.settings.dcm.default_multicast_address_t default_multicast_address
        ) {
            Put_Committable(default_multicast_address);
        }

        #endregion

        #region /settings/dcm/mmclient/download_root

        /// <summary>
        /// download_root leaf under mmclient.
        /// </summary>
        public version_1_0.settings.dcm.download_root_t Get_SettingsDCMMMClientDownloadRoot
        () {
            try {
                return version_1_0.settings.dcm.download_root_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientDownloadRoot
        (
            version_1_0.settings.dcm.download_root_t download_root
        ) {
            Put_Committable(download_root);
        }

        #endregion

        #region /settings/dcm/mmclient/extra_space

        /// <summary>
        /// extra_space leaf under mmclient.
        /// </summary>
        public version_1_0.settings.dcm.extra_space_t Get_SettingsDCMMMClientExtraSpace
        () {
            try {
                return version_1_0.settings.dcm.extra_space_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientExtraSpace
        (
            version_1_0.settings.dcm.extra_space_t extra_space
        ) {
            Put_Committable(extra_space);
        }

        #endregion

        #region /settings/dcm/mmclient/host_name

        /// <summary>
        /// host_name leaf under mmclient.
        /// </summary>
        public version_1_0.settings.dcm.host_name_t Get_SettingsDCMMMClientHostName
        () {
            try {
                return version_1_0.settings.dcm.host_name_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientHostName
        (
            version_1_0.settings.dcm.host_name_t host_name
        ) {
            Put_Committable(host_name);
        }

        #endregion

        #region /settings/dcm/mmclient/http_alias

        /// <summary>
        /// http_alias leaf under mmclient.
        /// </summary>
        public version_1_0.settings.dcm.http_alias_t Get_SettingsDCMMMClientHttpAlias
        () {
            try {
                return version_1_0.settings.dcm.http_alias_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientHttpAlias
        (
            version_1_0.settings.dcm.http_alias_t http_alias
        ) {
            Put_Committable(http_alias);
        }

        #endregion

        #region /settings/dcm/mmclient/http_encoding_utf8

        /// <summary>
        /// http_encoding_utf8 leaf. The method name spells it UTF8, while the type keeps the
        /// lower-case form.
        /// </summary>
        public version_1_0.settings.dcm.http_encoding_utf8_t Get_SettingsDCMMMClientHttpEncodingUTF8
        () {
            try {
                return version_1_0.settings.dcm.http_encoding_utf8_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientHttpEncodingUTF8
        (
            version_1_0.settings.dcm.http_encoding_utf8_t http_encoding_utf8
        ) {
            Put_Committable(http_encoding_utf8);
        }

        #endregion

        #region /settings/dcm/mmclient/max_retry_count

        /// <summary>
        /// max_retry_count leaf under mmclient.
        /// </summary>
        public version_1_0.settings.dcm.max_retry_count_t Get_SettingsDCMMMClientMaxRetryCount
        () {
            try {
                return version_1_0.settings.dcm.max_retry_count_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientMaxRetryCount
        (
            version_1_0.settings.dcm.max_retry_count_t max_retry_count
        ) {
            Put_Committable(max_retry_count);
        }

        #endregion

        #region /settings/dcm/mmclient/polling_interval

        /// <summary>
        /// polling_interval leaf under mmclient.
        /// </summary>
        public version_1_0.settings.dcm.polling_interval_t Get_SettingsDCMMMClientPollingInterval
        () {
            try {
                return version_1_0.settings.dcm.polling_interval_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientPollingInterval
        (
            version_1_0.settings.dcm.polling_interval_t polling_interval
        ) {
            Put_Committable(polling_interval);
        }

        #endregion

        #region /settings/dcm/mmclient/run

        /// <summary>
        /// run_t.Create takes a component name, "MMClient" here and "MMPlaylist" and "MMTarget"
        /// further down. One run_t type serves all three endpoints, so this string is the only
        /// thing that tells them apart.
        /// </summary>
        public version_1_0.settings.dcm.run_t Get_SettingsDCMMMClientRun
        () {
            try {
                return version_1_0.settings.dcm.run_t.Create("MMClient");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientRun
        (
            version_1_0.settings.dcm.run_t run
        ) {
            // Put_Committable1 gets the same name that the matching getter passes to run_t.Create.
            // Keep the getter and setter strings identical whenever either one is changed.
            Put_Committable1(run, "MMClient");
        }

        #endregion

        #region /settings/dcm/mmclient/schedule_save_days

        /// <summary>
        /// schedule_save_days also takes "MMClient". It is the only setting other than run that
        /// goes through Put_Committable1 and a named factory.
        /// </summary>
        public version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMClientScheduleSaveDays
        () {
            try {
                return version_1_0.settings.dcm.schedule_save_days_t.Create("MMClient");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientScheduleSaveDays
        (
            version_1_0.settings.dcm.schedule_save_days_t schedule_save_days
        ) {
            // The name here must match the "MMClient" passed by the getter above.
            Put_Committable1(schedule_save_days, "MMClient");
        }

        #endregion

        #region /settings/dcm/mmclient/type

        /// <summary>
        /// type is an ordinary leaf and uses the no-argument factory and Put_Committable, unlike
        /// run and schedule_save_days.
        /// </summary>
        public version_1_0.settings.dcm.type_t Get_SettingsDCMMMClientType
        () {
            try {
                return version_1_0.settings.dcm.type_t.Create();
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMClientType
        (
            version_1_0.settings.dcm.type_t type
        ) {
            Put_Committable(type);
        }

        #endregion

        #region /settings/dcm/mmplaylist

        /// <summary>
        /// mmplaylist container, built with the request-path form from a version_1_0 type.
        /// </summary>
        public version_1_0.settings.dcm.mmplaylist_t Get_SettingsDCMMMPlaylist
        () {
            try {
                return version_1_0.settings.dcm.mmplaylist_t.Create(RequestPath, Expanded(Int32.MaxValue));
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMPlaylist
        (
            version_1_0.settings.dcm.mmplaylist_t mmplaylist
        ) {
            Put_Committable(mmplaylist);
        }

        #endregion

        #region /settings/dcm/mmplaylist/run

        /// <summary>
        /// Same run_t as mmclient's run, with "MMPlaylist" as the component name.
        /// </summary>
        public version_1_0.settings.dcm.run_t Get_SettingsDCMMMPlaylistRun
        () {
            try {
                return version_1_0.settings.dcm.run_t.Create("MMPlaylist");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMPlaylistRun
        (
            version_1_0.settings.dcm.run_t run
        ) {
            // Uses "MMPlaylist", matching the getter above.
            Put_Committable1(run, "MMPlaylist");
        }

        #endregion

        #region /settings/dcm/mmtarget

        /// <summary>
        /// mmtarget container, built with the request-path form from a version_1_0 type.
        /// </summary>
        public version_1_0.settings.dcm.mmtarget_t Get_SettingsDCMMMTarget
        () {
            try {
                return version_1_0.settings.dcm.mmtarget_t.Create(RequestPath, Expanded(Int32.MaxValue));
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMTarget
        (
            version_1_0.settings.dcm.mmtarget_t mmtarget
        ) {
            Put_Committable(mmtarget);
        }

        #endregion

        #region /settings/dcm/mmtarget/run

        /// <summary>
        /// run_t with "MMTarget". This is the third caller of the shared run factory.
        /// </summary>
        public version_1_0.settings.dcm.run_t Get_SettingsDCMMMTargetRun
        () {
            try {
                return version_1_0.settings.dcm.run_t.Create("MMTarget");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
            }
        }

        public void Put_SettingsDCMMMTargetRun
        (
            version_1_0.settings.dcm.run_t run
        ) {
            // The "MMTarget" name matches the getter, completing the three named run pairs.
            Put_Committable1(run, "MMTarget");
        }

        #endregion
    }
}
