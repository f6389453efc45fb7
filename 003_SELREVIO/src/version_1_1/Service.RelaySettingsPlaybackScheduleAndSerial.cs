/*
 * Serves relay playback settings (synchronous playback, schedule, filler, SMIL) and serial
 * settings (COM and remote serial) as read and write operations, each bound to one fixed settings
 * path. Every operation starts a TimeKeeper from RelayTimeout and passes its remain value first to
 * CreateAccessor and then to the read or write, so both steps draw on one time budget. Reads
 * return the result of a static Create on the settings type, and subtree types also receive
 * RequestPath and Expanded(int.MaxValue). Writes have the argument fill a fresh Hashtable through
 * Config, then send it to the path with SetConfig when Commit is true and TryConfig when it is
 * false. Any exception leaves as the value CreateWebFaultException builds from it.
 */
using System;

using System.ServiceModel;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;
using System.Collections;
using System.Net.Sockets;
using System.IO;
using System.ServiceProcess;
using SELREVIO.version_1_1.relay.status;
using SELREVIO.version_1_1.relay.settings.playback;
using SELREVIO.version_1_1.relay.settings.serial;


namespace SELREVIO.version_1_1
{
    // 注意: ここでクラス名 "Service" を変更する場合は、web.config ファイルも更新する必要があります。

    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes the port node under "/settings/playback/synchronous_playback"; the two
        /// external_synchronization methods below use the same parent path, so a path change there
        /// should be made in all three places.
        /// </summary>
        public void Put_RelaySettingsPlaybackShnchronousPlaybackPort(SELREVIO.version_1_1.relay.settings.playback.port_t port)
        {
            // The try covers building the Hashtable as well as the relay calls, so an exception
            // from port.Config is converted into a web fault exactly like a relay failure.
            try
            {
                // The TimeKeeper starts before Config runs, so time spent turning the argument
                // into a table also counts against RelayTimeout.
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The Hashtable is local and empty on each call, so nothing from an earlier
                // request can reach this one. Because Config runs before CreateAccessor, a Config
                // that throws means no accessor is created for the request.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); port.Config(config);

                // tk.remain is read here and read again by the SetConfig or TryConfig call, so
                // whatever time CreateAccessor uses is no longer available to the write.
                IAccessor accessor = CreateAccessor(tk.remain);

                // Commit selects only the accessor method: the table and path are identical in
                // both branches, so a trial write through TryConfig carries exactly the data a
                // committed write would.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/synchronous_playback/port");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/synchronous_playback/port");
            }
            catch (Exception ex)
            {
                // What is thrown is the value CreateWebFaultException returns, not ex itself, so
                // callers see the fault built from ex rather than the original exception type.
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the external synchronization node. Like every leaf read here, it calls Create with
        /// only the TimeKeeper, the accessor and null, and passes no RequestPath, Expanded value or
        /// path.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.external_synchronization_t Get_RelaySettingsPlaybackShnchronousPlaybackExternalSynchronization()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                // CreateAccessor runs as an argument expression, after tk exists, and its accessor
                // goes straight to Create without being kept in a local; the closing null is the
                // same last argument every three-argument Create in this file receives.
                return SELREVIO.version_1_1.relay.settings.playback.external_synchronization_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/synchronous_playback/external_synchronization", a sibling of
        /// the port path written above.
        /// </summary>
        public void Put_RelaySettingsPlaybackShnchronousPlaybackExternalSynchronization(SELREVIO.version_1_1.relay.settings.playback.external_synchronization_t external_synchronization)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // System.Collections.Hashtable is non-generic, so whatever keys and values Config
                // adds are stored as object and are not type-checked by this method.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); external_synchronization.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                // If Commit changes between requests, consecutive calls with the same argument can
                // go once to TryConfig and once to SetConfig; the value is read once per call,
                // here.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/synchronous_playback/external_synchronization");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/synchronous_playback/external_synchronization");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole schedule subtree. Subtree reads differ from leaf reads by placing
        /// RequestPath and Expanded(int.MaxValue) ahead of the TimeKeeper in the Create call.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.schedule_t Get_RelaySettingsPlaybackSchedule()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                // Expanded receives int.MaxValue, the argument every subtree read in this file
                // uses. RequestPath, a member of Service, is passed on unchanged, whereas the
                // matching write below names a fixed literal.
                return SELREVIO.version_1_1.relay.settings.playback.schedule_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/schedule/". In this file each path ending in a slash belongs
        /// to a type whose read passes RequestPath and Expanded, and each path without one belongs
        /// to a type whose read does not.
        /// </summary>
        public void Put_RelaySettingsPlaybackSchedule(SELREVIO.version_1_1.relay.settings.playback.schedule_t schedule)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The whole schedule_t argument is turned into one Hashtable before any relay
                // call, and that table goes out in a single SetConfig or TryConfig call.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); schedule.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                // "/settings/playback/schedule/filler/" lies below this path, so schedule writes
                // and filler writes reach overlapping settings; this method does nothing to
                // coordinate with the filler operations.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/schedule/");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/schedule/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the filler subtree nested in the schedule, with the same RequestPath and
        /// Expanded(int.MaxValue) inputs the schedule read uses.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.filler_t Get_RelaySettingsPlaybackScheduleFiller()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.playback.filler_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/schedule/filler/"; its children file, playbacked_on_error and
        /// playbacked_on_free_time also have their own writers below.
        /// </summary>
        public void Put_RelaySettingsPlaybackScheduleFiller(SELREVIO.version_1_1.relay.settings.playback.filler_t filler)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // filler.Config is called on the argument as received, before any accessor exists,
                // so a failure while building the table stops the request without contacting the
                // relay.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); filler.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/schedule/filler/");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/schedule/filler/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the filler file setting. No path is passed from here, so which node is read is
        /// decided inside file_t.Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.file_t Get_RelaySettingsPlaybackScheduleFillerFile()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.playback.file_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/schedule/filler/file"; the read above passes no path, so this
        /// literal is the only place the operation pair names the node.
        /// </summary>
        public void Put_RelaySettingsPlaybackScheduleFillerFile(SELREVIO.version_1_1.relay.settings.playback.file_t file)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); file.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                // Both branches repeat the literal, so a path change has to be made twice in each
                // writer.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/schedule/filler/file");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/schedule/filler/file");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the filler's playbacked_on_error node with the three-argument Create used for leaf
        /// settings.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.playbacked_on_error_t Get_RelaySettingsPlaybackScheduleFillerPlaybackedOnError()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.playback.playbacked_on_error_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/schedule/filler/playbacked_on_error", one of the three leaf
        /// paths under the filler.
        /// </summary>
        public void Put_RelaySettingsPlaybackScheduleFillerPlaybackedOnError(SELREVIO.version_1_1.relay.settings.playback.playbacked_on_error_t playbacked_on_error)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); playbacked_on_error.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                // The call passes the table, the remaining time and the path in the same order as
                // every other write in this file.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/schedule/filler/playbacked_on_error");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/schedule/filler/playbacked_on_error");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the filler's playbacked_on_free_time node through the leaf-style Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.playbacked_on_free_time_t Get_RelaySettingsPlaybackScheduleFillerPlaybackedOnFreeTime()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.playback.playbacked_on_free_time_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/schedule/filler/playbacked_on_free_time", the last filler
        /// leaf path handled here.
        /// </summary>
        public void Put_RelaySettingsPlaybackScheduleFillerPlaybackedOnFreeTime(SELREVIO.version_1_1.relay.settings.playback.playbacked_on_free_time_t playbacked_on_free_time)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); playbacked_on_free_time.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                // As elsewhere, TryConfig is taken whenever Commit is false, so no write in this
                // file can skip the relay call.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/schedule/filler/playbacked_on_free_time");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/schedule/filler/playbacked_on_free_time");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the SMIL subtree using RequestPath and Expanded(int.MaxValue), like the other
        /// container reads.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.smil_t Get_RelaySettingsPlaybackSmil()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.playback.smil_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/smil/"; stop_by_contents_error below sits inside it and has
        /// its own pair of operations.
        /// </summary>
        public void Put_RelaySettingsPlaybackSmil(SELREVIO.version_1_1.relay.settings.playback.smil_t smil)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The smil_t argument is serialised whole, so a write here sends every value the
                // object puts into the table, not only a single field.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); smil.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/smil/");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/smil/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the SMIL stop_by_contents_error node with the leaf-style Create call.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.playback.stop_by_contents_error_t Get_RelaySettingsPlaybackSmilStopByContentsError()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.playback.stop_by_contents_error_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/playback/smil/stop_by_contents_error", the only SMIL leaf path in this
        /// file.
        /// </summary>
        public void Put_RelaySettingsPlaybackSmilStopByContentsError(SELREVIO.version_1_1.relay.settings.playback.stop_by_contents_error_t stop_by_contents_error)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); stop_by_contents_error.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/playback/smil/stop_by_contents_error");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/playback/smil/stop_by_contents_error");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Begins the serial settings: reads the whole serial subtree through the five-argument
        /// Create used for containers.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.serial_t Get_RelaySettingsSerial()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.serial_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/", which contains "/settings/serial/COM/", which in turn
        /// contains the remote_serial branch; every level also has its own writer further down.
        /// </summary>
        public void Put_RelaySettingsSerial(SELREVIO.version_1_1.relay.settings.serial.serial_t serial)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); serial.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                // A write at this level and a write at COM level address overlapping settings;
                // these methods do not order or merge them against each other.
                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM subtree with RequestPath and Expanded(int.MaxValue), as the serial read
        /// does.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.COM_t Get_RelaySettingsSerialCOM()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.COM_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/" from the COM_t argument; the parameter name COM is used
        /// as it stands.
        /// </summary>
        public void Put_RelaySettingsSerialCOM(SELREVIO.version_1_1.relay.settings.serial.COM_t COM)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); COM.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM function node with the leaf-style Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.function_t Get_RelaySettingsSerialCOMFunction()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.function_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/function", a single node inside the COM container.
        /// </summary>
        public void Put_RelaySettingsSerialCOMFunction(SELREVIO.version_1_1.relay.settings.serial.function_t function)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); function.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/function");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/function");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the remote_serial subtree, the deepest container read here, again with RequestPath
        /// and Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.remote_serial_t Get_RelaySettingsSerialCOMRemoteSerial()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.remote_serial_t.Create(RequestPath, Expanded(int.MaxValue), tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/remote_serial/"; connection, host_name, host_port_number,
        /// listen_port_number and protocol below are its child paths.
        /// </summary>
        public void Put_RelaySettingsSerialCOMRemoteSerial(SELREVIO.version_1_1.relay.settings.serial.remote_serial_t remote_serial)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); remote_serial.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/remote_serial/");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/remote_serial/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the remote_serial connection node through the three-argument Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.connection_t Get_RelaySettingsSerialCOMRemoteSerialConnection()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.connection_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/remote_serial/connection".
        /// </summary>
        public void Put_RelaySettingsSerialCOMRemoteSerialConnection(SELREVIO.version_1_1.relay.settings.serial.connection_t connection)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // The table is built before the accessor, so time spent in connection.Config is
                // already gone from tk.remain when CreateAccessor is called.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); connection.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/remote_serial/connection");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/remote_serial/connection");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the remote_serial host_name node through the leaf-style Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.host_name_t Get_RelaySettingsSerialCOMRemoteSerialHostName()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.host_name_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/remote_serial/host_name"; host_port_number, written below,
        /// sits beside it under the same parent.
        /// </summary>
        public void Put_RelaySettingsSerialCOMRemoteSerialHostName(SELREVIO.version_1_1.relay.settings.serial.host_name_t host_name)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); host_name.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/remote_serial/host_name");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/remote_serial/host_name");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the remote_serial host_port_number node with the three-argument Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.host_port_number_t Get_RelaySettingsSerialCOMRemoteSerialHostPortNumber()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.host_port_number_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/remote_serial/host_port_number".
        /// </summary>
        public void Put_RelaySettingsSerialCOMRemoteSerialHostPortNumber(SELREVIO.version_1_1.relay.settings.serial.host_port_number_t host_port_number)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); host_port_number.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/remote_serial/host_port_number");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/remote_serial/host_port_number");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// The only read in this file that passes an explicit path: Create receives
        /// "/settings/serial/COM/remote_serial/listen_port_number" as a fourth argument after the
        /// null.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t Get_RelaySettingsSerialCOMRemoteSerialListenPortNumber()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                // This literal matches the one the writer below uses three times, so a change to
                // the path must be made in all four places to keep reads and writes on the same
                // node.
                return SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t.Create(tk, CreateAccessor(tk.remain), null, "/settings/serial/COM/remote_serial/listen_port_number");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// The only writer here whose Config call receives a second argument, the same path that
        /// SetConfig or TryConfig then receive.
        /// </summary>
        public void Put_RelaySettingsSerialCOMRemoteSerialListenPortNumber(SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t listen_port_number)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                // Config gets the path and an empty table; the path is also passed separately to
                // the accessor, so the table and the call name the same node.
                System.Collections.Hashtable config = new System.Collections.Hashtable(); listen_port_number.Config(config, "/settings/serial/COM/remote_serial/listen_port_number");

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/remote_serial/listen_port_number");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/remote_serial/listen_port_number");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the remote_serial protocol node with the leaf-style Create and no path argument.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.protocol_t Get_RelaySettingsSerialCOMRemoteSerialProtocol()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.protocol_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/remote_serial/protocol", the last remote_serial child
        /// handled here.
        /// </summary>
        public void Put_RelaySettingsSerialCOMRemoteSerialProtocol(SELREVIO.version_1_1.relay.settings.serial.protocol_t protocol)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); protocol.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/remote_serial/protocol");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/remote_serial/protocol");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM baud_rate node; baud_rate, data_bits, parity, stop_bits and flow_control
        /// are leaf settings directly under "/settings/serial/COM/".
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.baud_rate_t Get_RelaySettingsSerialCOMBaudRate()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.baud_rate_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/baud_rate"; a COM-level write sends its own table to the
        /// parent path and does not go through this method.
        /// </summary>
        public void Put_RelaySettingsSerialCOMBaudRate(SELREVIO.version_1_1.relay.settings.serial.baud_rate_t baud_rate)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); baud_rate.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/baud_rate");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/baud_rate");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM data_bits node with the three-argument Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.data_bits_t Get_RelaySettingsSerialCOMDataBits()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.data_bits_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/data_bits".
        /// </summary>
        public void Put_RelaySettingsSerialCOMDataBits(SELREVIO.version_1_1.relay.settings.serial.data_bits_t data_bits)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); data_bits.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/data_bits");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/data_bits");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM parity node through the leaf-style Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.parity_t Get_RelaySettingsSerialCOMParity()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.parity_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/parity" after parity.Config fills the local table.
        /// </summary>
        public void Put_RelaySettingsSerialCOMParity(SELREVIO.version_1_1.relay.settings.serial.parity_t parity)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); parity.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/parity");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/parity");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM stop_bits node with the three-argument Create.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.stop_bits_t Get_RelaySettingsSerialCOMStopBits()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.stop_bits_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes "/settings/serial/COM/stop_bits".
        /// </summary>
        public void Put_RelaySettingsSerialCOMStopBits(SELREVIO.version_1_1.relay.settings.serial.stop_bits_t stop_bits)
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);
                System.Collections.Hashtable config = new System.Collections.Hashtable(); stop_bits.Config(config);

                IAccessor accessor = CreateAccessor(tk.remain);

                if (Commit)
                    accessor.SetConfig(tk.remain, config, "/settings/serial/COM/stop_bits");
                else
                    accessor.TryConfig(tk.remain, config, "/settings/serial/COM/stop_bits");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the COM flow_control node, following the same TimeKeeper, CreateAccessor and
        /// Create order as the other leaf reads, with any failure converted by
        /// CreateWebFaultException.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.serial.flow_control_t Get_RelaySettingsSerialCOMFlowControl()
        {
            try
            {
                TimeKeeper tk = new TimeKeeper(RelayTimeout);

                return SELREVIO.version_1_1.relay.settings.serial.flow_control_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
    }
}
