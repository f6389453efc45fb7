/*
 * Serves the relay status endpoints (transfer log, full log, export log and per-drive storage
 * figures) and the DCM settings endpoints as methods of the partial Service class. Each relay
 * status method builds one Timer from RelayTimeout and passes its remain value both to
 * CreateAccessor and to the query or Create call, so creating the accessor and querying through it
 * are bounded by one timer. The settings methods build their result types with no Timer or
 * accessor. Each Put method hands the received object straight to Put_Committable. Every GET
 * rethrows a WebProtocolException unchanged so its HTTP status survives, and throws the result of
 * CreateInternalServerError for any other exception.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Text;

using Microsoft.ServiceModel.Web;

using SELREVIO.version_1_0.relay.status;
using SELREVIO.version_1_0.settings.dcm;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0
{
    //-------------------------
    //- Service
    //-------------------------

    public partial class Service : WebOperationHelper, IService
    {


        //---------------------------------
        //- http://{server}/api/relay/status/transfer_log
        //---------------------------------

        public Stream Get_RelayStatusTransferLog()
        {
            // The try covers reading the log, setting ContentType and building the stream, so a
            // failure in any of them goes through the two catch clauses. A WebProtocolException
            // must be caught first: C# rejects a specific catch placed after the general Exception
            // catch, and wrapping it would replace its status with an internal server error.
            try
            {
                // One Timer serves the whole request. CreateAccessor and GetLog both take their
                // limit from this same object rather than each starting again from RelayTimeout.
                Timer timer = new Timer(RelayTimeout);
                // The third argument "mgtransfer:" is the only difference from full_log, which
                // passes null in that place. The second argument, 0, is the same in both log
                // endpoints.
                string[] lines = this.CreateAccessor(timer.remain).GetLog(timer.remain, 0, "mgtransfer:");

                // ContentType is set only after GetLog has returned, so a failed read throws
                // before the response is labelled as plain text.
                this.ContentType = "text/plain; charset=utf-8";

                // ToStream receives CRLF as the separator and UTF-8 as the encoding. The encoding
                // must match the charset declared in ContentType; changing one without the other
                // would mislabel the body.
                return lines.ToStream("\r\n", Encoding.UTF8);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/full_log
        //---------------------------------

        public Stream Get_RelayStatusFullLog()
        {
            // Same shape as transfer_log: the read and the stream conversion sit inside one try,
            // so any non-protocol exception becomes CreateInternalServerError's result.
            try
            {
                // Timer built from RelayTimeout; its remain value bounds both accessor creation
                // and the log read below.
                Timer timer = new Timer(RelayTimeout);
                // null in the third argument, where transfer_log passes "mgtransfer:", is what
                // sets this endpoint apart. The other arguments are identical to transfer_log.
                string[] lines = this.CreateAccessor(timer.remain).GetLog(timer.remain, 0, null);

                // Declared as UTF-8 plain text to match the Encoding.UTF8 passed to ToStream on
                // the next statement.
                this.ContentType = "text/plain; charset=utf-8";

                // The returned lines are joined with CRLF into the response stream, exactly as
                // transfer_log does.
                return lines.ToStream("\r\n", Encoding.UTF8);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/export_log
        //---------------------------------

        public Stream Get_RelayStatusExportLog()
        {
            // Same error handling as the two log endpoints above.
            try
            {
                // A fresh Timer per request. A second request to export_log does not inherit time
                // already used by an earlier one.
                Timer timer = new Timer(RelayTimeout);
                // ExportLog takes only the remaining time and returns one string rather than an
                // array of lines, so no separator is involved.
                string result = this.CreateAccessor(timer.remain).ExportLog(timer.remain);

                // Content type matches the UTF-8 encoding used when the string becomes a stream.
                this.ContentType = "text/plain; charset=utf-8";

                // Uses the ToStream overload for a single string, so no separator argument is
                // passed, unlike the two array-based log endpoints.
                return result.ToStream(Encoding.UTF8);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives
        //---------------------------------

        public storage_drives_t Get_RelayStatusStorageDrives()
        {
            // Composite resource. Failures while building it, including those raised inside
            // storage_drives_t.Create, follow the same two-catch rule as every GET here.
            try
            {
                // The Timer must exist before the Create call because both the timer itself and
                // the accessor built from its remain value are passed in.
                Timer timer = new Timer(RelayTimeout);
                // Arguments are evaluated left to right: request path, then
                // Expanded(int.MaxValue), then the timer, then CreateAccessor(timer.remain).
                // Composite resources (storage_drives, USB1, USB2, internal_HDD, SD, network, and
                // dcm, database and log in settings) all pass the request path and
                // Expanded(int.MaxValue); leaf values below take neither.
                return storage_drives_t.Create(this.RequestPath, this.Expanded(int.MaxValue), timer, this.CreateAccessor(timer.remain), null);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB1
        //---------------------------------

        public USB1_t Get_RelayStatusStorageDrivesUSB1()
        {
            // Same error wrapping as the parent storage_drives endpoint.
            try
            {
                // Separate Timer for this request; the drive endpoint does not share a timer with
                // storage_drives.
                Timer timer = new Timer(RelayTimeout);
                // USB1_t.Create has the same argument list as storage_drives_t.Create, including
                // the trailing null. The USB1 values are also reachable one at a time through the
                // leaf endpoints that follow.
                return USB1_t.Create(this.RequestPath, this.Expanded(int.MaxValue), timer, this.CreateAccessor(timer.remain), null);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB1/file_system
        //---------------------------------

        public file_system_t Get_RelayStatusStorageDrivesUSB1FileSystem()
        {
            // Leaf endpoint; errors from the accessor or from file_system_t.Create are wrapped the
            // same way as for the composites.
            try
            {
                // Timer from RelayTimeout, shared by CreateAccessor and the Create call on the
                // next line.
                Timer timer = new Timer(RelayTimeout);
                // Leaf values take no request path or expansion value. Instead they name the value
                // by a dotted key that mirrors the URL segments after /relay/status/. Example:
                // .../storage_drives/USB1/file_system becomes "storage_drives.USB1.file_system".
                return file_system_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB1.file_system");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB1/access_mode
        //---------------------------------

        public access_mode_t Get_RelayStatusStorageDrivesUSB1AccessMode()
        {
            // Same try/catch shape as the other leaf endpoints.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // The key's last segment, access_mode, matches the last URL segment of this route.
                return access_mode_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB1.access_mode");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB1/size
        //---------------------------------

        public size_t Get_RelayStatusStorageDrivesUSB1Size()
        {
            // Errors while reading the size go through the usual two catch clauses.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Key "storage_drives.USB1.size" follows the URL path storage_drives/USB1/size
                // with slashes replaced by dots.
                return size_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB1.size");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB1/used
        //---------------------------------

        public used_t Get_RelayStatusStorageDrivesUSB1Used()
        {
            // Same error handling as the other USB1 leaves.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Key for the used figure. Only the last segment differs from the size and free
                // keys of the same drive.
                return used_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB1.used");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB1/free
        //---------------------------------

        public free_t Get_RelayStatusStorageDrivesUSB1Free()
        {
            // Last USB1 leaf; same structure as the rest.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // free_t receives "storage_drives.USB1.free". The same type is reused for every
                // drive, with only the key telling them apart.
                return free_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB1.free");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB2
        //---------------------------------

        public USB2_t Get_RelayStatusStorageDrivesUSB2()
        {
            // USB2 composite, built the same way as USB1.
            try
            {
                // New Timer for this request.
                Timer timer = new Timer(RelayTimeout);
                // Same argument list as USB1_t.Create; the drive is chosen by the type USB2_t and
                // the request path.
                return USB2_t.Create(this.RequestPath, this.Expanded(int.MaxValue), timer, this.CreateAccessor(timer.remain), null);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB2/file_system
        //---------------------------------

        public file_system_t Get_RelayStatusStorageDrivesUSB2FileSystem()
        {
            // Same error handling as the USB1 file_system endpoint.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // The same file_system_t type as USB1. Only the drive segment of the key selects
                // the drive, so a key copied from USB1 and left unchanged would serve USB1's value
                // under the USB2 URL.
                return file_system_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB2.file_system");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB2/access_mode
        //---------------------------------

        public access_mode_t Get_RelayStatusStorageDrivesUSB2AccessMode()
        {
            // Same try/catch shape.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Key "storage_drives.USB2.access_mode", derived from the URL as for the other
                // leaves.
                return access_mode_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB2.access_mode");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB2/size
        //---------------------------------

        public size_t Get_RelayStatusStorageDrivesUSB2Size()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // size_t here is the type from the imported status namespace, created with a
                // dotted key. It is used as that type, not as a C-style size type.
                return size_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB2.size");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB2/used
        //---------------------------------

        public used_t Get_RelayStatusStorageDrivesUSB2Used()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Used figure for USB2; the key differs from USB1's only in the drive segment.
                return used_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB2.used");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/USB2/free
        //---------------------------------

        public free_t Get_RelayStatusStorageDrivesUSB2Free()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Free figure for USB2, keyed "storage_drives.USB2.free".
                return free_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.USB2.free");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/internal_HDD
        //---------------------------------

        public internal_HDD_t Get_RelayStatusStorageDrivesInternalHDD()
        {
            // internal_HDD composite; same error handling as the USB drives.
            try
            {
                // Timer from RelayTimeout for this request only.
                Timer timer = new Timer(RelayTimeout);
                // Built like the USB composites: request path, Expanded(int.MaxValue), the timer,
                // an accessor and a trailing null.
                return internal_HDD_t.Create(this.RequestPath, this.Expanded(int.MaxValue), timer, this.CreateAccessor(timer.remain), null);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/internal_HDD/file_system
        //---------------------------------

        public file_system_t Get_RelayStatusStorageDrivesInternalHDDFileSystem()
        {
            // Same try/catch shape.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // The drive segment keeps the underscore and casing of the URL, as in
                // "storage_drives.internal_HDD.file_system". The key is passed through exactly as
                // written.
                return file_system_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.internal_HDD.file_system");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/internal_HDD/access_mode
        //---------------------------------

        public access_mode_t Get_RelayStatusStorageDrivesInternalHDDAccessMode()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Access mode for internal_HDD, keyed like the other drives.
                return access_mode_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.internal_HDD.access_mode");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/internal_HDD/size
        //---------------------------------

        public size_t Get_RelayStatusStorageDrivesInternalHDDSize()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Size for internal_HDD via the shared size_t type.
                return size_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.internal_HDD.size");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/internal_HDD/used
        //---------------------------------

        public used_t Get_RelayStatusStorageDrivesInternalHDDUsed()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Used figure for internal_HDD.
                return used_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.internal_HDD.used");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/internal_HDD/free
        //---------------------------------

        public free_t Get_RelayStatusStorageDrivesInternalHDDFree()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Free figure for internal_HDD.
                return free_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.internal_HDD.free");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/SD
        //---------------------------------

        public SD_t Get_RelayStatusStorageDrivesSD()
        {
            // SD composite; same structure as the other drives.
            try
            {
                // New Timer per request.
                Timer timer = new Timer(RelayTimeout);
                // Same Create argument list as every drive composite.
                return SD_t.Create(this.RequestPath, this.Expanded(int.MaxValue), timer, this.CreateAccessor(timer.remain), null);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/SD/file_system
        //---------------------------------

        public file_system_t Get_RelayStatusStorageDrivesSDFileSystem()
        {
            // Same try/catch shape.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Key "storage_drives.SD.file_system". Example of the mapping: the URL
                // .../storage_drives/SD/free maps to "storage_drives.SD.free" in the same way.
                return file_system_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.SD.file_system");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/SD/access_mode
        //---------------------------------

        public access_mode_t Get_RelayStatusStorageDrivesSDAccessMode()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Access mode for SD.
                return access_mode_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.SD.access_mode");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/SD/size
        //---------------------------------

        public size_t Get_RelayStatusStorageDrivesSDSize()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Size for SD.
                return size_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.SD.size");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/SD/used
        //---------------------------------

        public used_t Get_RelayStatusStorageDrivesSDUsed()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Used figure for SD.
                return used_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.SD.used");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/SD/free
        //---------------------------------

        public free_t Get_RelayStatusStorageDrivesSDFree()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Free figure for SD.
                return free_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.SD.free");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/network
        //---------------------------------

        public network_t Get_RelayStatusStorageDrivesNetwork()
        {
            // network composite; same structure as the other drives.
            try
            {
                // New Timer per request.
                Timer timer = new Timer(RelayTimeout);
                // Same Create argument list as the other drive composites.
                return network_t.Create(this.RequestPath, this.Expanded(int.MaxValue), timer, this.CreateAccessor(timer.remain), null);
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/network/file_system
        //---------------------------------

        public file_system_t Get_RelayStatusStorageDrivesNetworkFileSystem()
        {
            // Same try/catch shape.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Key "storage_drives.network.file_system", following the same URL-to-key rule as
                // the other drives.
                return file_system_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.network.file_system");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/network/access_mode
        //---------------------------------

        public access_mode_t Get_RelayStatusStorageDrivesNetworkAccessMode()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Access mode for network.
                return access_mode_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.network.access_mode");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/network/size
        //---------------------------------

        public size_t Get_RelayStatusStorageDrivesNetworkSize()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Size for network.
                return size_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.network.size");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/network/used
        //---------------------------------

        public used_t Get_RelayStatusStorageDrivesNetworkUsed()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Used figure for network.
                return used_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.network.used");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/relay/status/storage_drives/network/free
        //---------------------------------

        public free_t Get_RelayStatusStorageDrivesNetworkFree()
        {
            // Same error wrapping.
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Free figure for network, the last storage leaf in this class part.
                return free_t.Create(timer, this.CreateAccessor(timer.remain), null, "storage_drives.network.free");
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm
        //---------------------------------

        public dcm_t Get_SettingsDCM()
        {
            // Settings GETs keep the same two-catch rule as the relay endpoints, although they use
            // no relay Timer.
            try
            {
                // dcm_t.Create takes only the request path and Expanded(int.MaxValue); no Timer or
                // accessor is created, so RelayTimeout does not apply here.
                return dcm_t.Create(this.RequestPath, this.Expanded(int.MaxValue));
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCM(dcm_t dcm)
        {
            // The Put methods have no try/catch of their own. Any error handling for writes
            // happens inside Put_Committable, not here.
            this.Put_Committable(dcm);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database
        //---------------------------------

        public database_t Get_SettingsDCMDatabase()
        {
            // Same error wrapping as dcm.
            try
            {
                // database is a composite, so it takes the request path and expansion value like
                // dcm.
                return database_t.Create(this.RequestPath, this.Expanded(int.MaxValue));
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabase(database_t database)
        {
            // The whole database object goes to Put_Committable, the same path used by every Put
            // here.
            this.Put_Committable(database);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database/provider
        //---------------------------------

        public provider_t Get_SettingsDCMDatabaseProvider()
        {
            // Leaf setting; errors from Create are wrapped as usual.
            try
            {
                // Leaf settings use a parameterless Create, so the request path and expansion
                // value are not consulted.
                return provider_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabaseProvider(provider_t provider)
        {
            // Delegates to Put_Committable like the other setting writes.
            this.Put_Committable(provider);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database/data_source
        //---------------------------------

        public data_source_t Get_SettingsDCMDatabaseDataSource()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create, as for the other database leaves.
                return data_source_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabaseDataSource(data_source_t data_source)
        {
            // Written through Put_Committable.
            this.Put_Committable(data_source);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database/catalog_name
        //---------------------------------

        public catalog_name_t Get_SettingsDCMDatabaseCatalogName()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return catalog_name_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabaseCatalogName(catalog_name_t catalog_name)
        {
            // Written through Put_Committable.
            this.Put_Committable(catalog_name);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database/user_name
        //---------------------------------

        public user_name_t Get_SettingsDCMDatabaseUserName()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return user_name_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabaseUserName(user_name_t user_name)
        {
            // Written through Put_Committable.
            this.Put_Committable(user_name);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database/password
        //---------------------------------

        public password_t Get_SettingsDCMDatabasePassword()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create, like its sibling database leaves.
                return password_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabasePassword(password_t password)
        {
            // Written through Put_Committable.
            this.Put_Committable(password);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/database/windows_authentication
        //---------------------------------

        public windows_authentication_t Get_SettingsDCMDatabaseWindowsAuthentication()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return windows_authentication_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMDatabaseWindowsAuthentication(windows_authentication_t windows_authentication)
        {
            // Written through Put_Committable.
            this.Put_Committable(windows_authentication);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log
        //---------------------------------

        public log_t Get_SettingsDCMLog()
        {
            // Same error wrapping.
            try
            {
                // log is a composite, so it receives the request path and Expanded(int.MaxValue)
                // like dcm and database.
                return log_t.Create(this.RequestPath, this.Expanded(int.MaxValue));
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLog(log_t log)
        {
            // Written through Put_Committable.
            this.Put_Committable(log);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/getlog
        //---------------------------------

        public getlog_t Get_SettingsDCMLogGetlog()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create for a log leaf.
                return getlog_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogGetlog(getlog_t getlog)
        {
            // Written through Put_Committable.
            this.Put_Committable(getlog);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/getlog_interval
        //---------------------------------

        public getlog_interval_t Get_SettingsDCMLogGetlogInterval()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return getlog_interval_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogGetlogInterval(getlog_interval_t getlog_interval)
        {
            // Written through Put_Committable.
            this.Put_Committable(getlog_interval);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/getlog_line
        //---------------------------------

        public getlog_line_t Get_SettingsDCMLogGetlogLine()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return getlog_line_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogGetlogLine(getlog_line_t getlog_line)
        {
            // Written through Put_Committable.
            this.Put_Committable(getlog_line);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/getlog_timeout
        //---------------------------------

        public getlog_timeout_t Get_SettingsDCMLogGetlogTimeout()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create. This type lives in the settings namespace and is separate
                // from the relay RelayTimeout used above.
                return getlog_timeout_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogGetlogTimeout(getlog_timeout_t getlog_timeout)
        {
            // Written through Put_Committable.
            this.Put_Committable(getlog_timeout);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/log_directory
        //---------------------------------

        public log_directory_t Get_SettingsDCMLogLogDirectory()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return log_directory_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogLogDirectory(log_directory_t log_directory)
        {
            // Written through Put_Committable.
            this.Put_Committable(log_directory);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/log_level
        //---------------------------------

        public log_level_t Get_SettingsDCMLogLogLevel()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return log_level_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogLogLevel(log_level_t log_level)
        {
            // Written through Put_Committable.
            this.Put_Committable(log_level);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/log_save_days
        //---------------------------------

        public log_save_days_t Get_SettingsDCMLogLogSaveDays()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return log_save_days_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogLogSaveDays(log_save_days_t log_save_days)
        {
            // Written through Put_Committable.
            this.Put_Committable(log_save_days);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/syslog
        //---------------------------------

        public syslog_t Get_SettingsDCMLogSyslog()
        {
            // Same error wrapping.
            try
            {
                // Parameterless Create.
                return syslog_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }

        //---------------------

        public void Put_SettingsDCMLogSyslog(syslog_t syslog)
        {
            // Written through Put_Committable.
            this.Put_Committable(syslog);
        }

        //---------------------------------
        //- http://{server}/api/settings/dcm/log/syslog_relay
        //---------------------------------

        public syslog_relay_t Get_SettingsDCMLogSyslogRelay()
        {
            // Same error wrapping as every other GET.
            try
            {
                // Parameterless Create, the same pattern as the other log leaves.
                return syslog_relay_t.Create();
            }
            catch ( WebProtocolException ) { throw; }
            catch ( Exception e ) { throw this.CreateInternalServerError(e); }
        }
    }
}
