/*
 * Describes a list of sixteen schema-file links and serves the matching XML Schema text on
 * request. Create builds the list from a base path, either as a single href stub or with one
 * anchor per schema file name. Get turns a requested file name into a target namespace and
 * searches a schema set for it. That set is built once, on first use, by exporting the reflection
 * mappings of a fixed list of serializable types, and is static and shared by every caller and
 * thread. The file names in Create and the prefix rule in Get must agree for a listed link to
 * resolve through Get.
 */
namespace SELREVIO.version_1_0
{
    /// <summary>
    /// Instances are plain data: the root element name, the href attribute and the sixteen ordered
    /// anchor elements are declared by the attributes on the class and its fields, and Create fills
    /// them. The stub form carries only href, while the expanded form carries only the anchors and
    /// leaves href null.
    /// </summary>
    [System.Serializable()]
    [ThisXmlRoot("schema_files")]
    public class schema_files_t
    {
        /// <summary>
        /// Create sets this only when expansion is refused (expand below zero), so a reader gets
        /// the base path in place of the individual links; in the expanded form it keeps the field
        /// default, null.
        /// </summary>
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// First of sixteen anchor elements. The element name doubles as the file name Get accepts:
        /// after the fixed prefix is added, it must equal a schema's TargetNamespace plus ".xsd",
        /// so this one looks for the namespace ending in "selrevio.version_1_0".
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.xsd", Order = 1)]
        public anchor_t version_1_0_xsd;

        /// <summary>
        /// Status schema link. Create builds it from the identical literal, so the element name,
        /// the link's file name and Get's lookup key stay the same text; changing one of the two
        /// strings without the other makes the element and its link disagree.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.status.xsd", Order = 2)]
        public anchor_t version_1_0_status_xsd;

        /// <summary>
        /// Nested namespaces are only longer dotted suffixes. Get makes a whole-string comparison
        /// and does no hierarchy walk, so "selrevio.version_1_0.status.xsd" selects only the status
        /// schema and never this dcmcms one.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.status.dcmcms.xsd", Order = 3)]
        public anchor_t version_1_0_status_dcmcms_xsd;

        /// <summary>
        /// Settings schema link. It and the settings.dcm entry below are separate files, even
        /// though one name starts with the other's namespace, because Get compares complete
        /// strings.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.settings.xsd", Order = 4)]
        public anchor_t version_1_0_settings_xsd;

        /// <summary>
        /// Like every link here, the file name has no directory part, so where the file is taken to
        /// live depends only on the path handed to Create.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.settings.dcm.xsd", Order = 5)]
        public anchor_t version_1_0_settings_dcm_xsd;

        /// <summary>
        /// Control schema link. The Order values run from 1 to 16 without gaps or repeats and
        /// follow the declaration order of the fields.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.control.xsd", Order = 6)]
        public anchor_t version_1_0_control_xsd;

        /// <summary>
        /// Relay root schema link. Each relay link that follows shares the
        /// "selrevio.version_1_0.relay" stem and resolves in Get to its own namespace.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.relay.xsd", Order = 7)]
        public anchor_t version_1_0_relay_xsd;

        /// <summary>
        /// Relay status link. It is matched in Get only as a whole name, separate from the
        /// non-relay status link above, which has a shorter namespace.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.relay.status.xsd", Order = 8)]
        public anchor_t version_1_0_relay_status_xsd;

        /// <summary>
        /// Relay settings root link. The six links after it add one more dotted segment each:
        /// system, network, serial, video, channel and menu, then playback.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.relay.settings.xsd", Order = 9)]
        public anchor_t version_1_0_relay_settings_xsd;

        /// <summary>
        /// Relay system settings link. In Create it gets an anchor built from the same string, like
        /// every other field.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.relay.settings.system.xsd", Order = 10)]
        public anchor_t version_1_0_relay_settings_system_xsd;

        [ThisXmlElement("selrevio.version_1_0.relay.settings.network.xsd", Order = 11)]
        public anchor_t version_1_0_relay_settings_network_xsd;

        [ThisXmlElement("selrevio.version_1_0.relay.settings.serial.xsd", Order = 12)]
        public anchor_t version_1_0_relay_settings_serial_xsd;

        [ThisXmlElement("selrevio.version_1_0.relay.settings.video.xsd", Order = 13)]
        public anchor_t version_1_0_relay_settings_video_xsd;

        /// <summary>
        /// Channel settings link, Order 14. Its schema is requested by this exact name, with the
        /// fixed prefix added in Get.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.relay.settings.channel.xsd", Order = 14)]
        public anchor_t version_1_0_relay_settings_channel_xsd;

        [ThisXmlElement("selrevio.version_1_0.relay.settings.menu.xsd", Order = 15)]
        public anchor_t version_1_0_relay_settings_menu_xsd;

        /// <summary>
        /// Last anchor, Order 16, also assigned last in Create. Adding a seventeenth schema file
        /// needs a new field here with Order 17, a matching assignment in Create, and export calls
        /// for its types in the schemas getter; otherwise Get has nothing to return for it.
        /// </summary>
        [ThisXmlElement("selrevio.version_1_0.relay.settings.playback.xsd", Order = 16)]
        public anchor_t version_1_0_relay_settings_playback_xsd;

#region namespaces

        /// <summary>
        /// Static lock object shared by all threads. It guards only the one-time build of schemas_.
        /// Because it is private, code outside the class cannot take the same lock.
        /// </summary>
        private static object sync = new object(); 
        /// <summary>
        /// Holds the finished schema set, or null until the first successful build. It is volatile
        /// so that a thread taking the lock-free path in the getter reads the reference the
        /// building thread wrote, together with the fully filled collection behind it.
        /// </summary>
        private static volatile System.Xml.Serialization.XmlSchemas schemas_ = null;

        /// <summary>
        /// Lazily built schema set for the whole process, searched by Get. The getter uses
        /// double-checked locking: the common path is a single volatile read, and only the first
        /// caller, or callers racing it, enter the lock. Only one of them does the export work.
        /// </summary>
        private static System.Xml.Serialization.XmlSchemas schemas
        {
            get
            {
                // Lock-free path: once schemas_ is set, callers return without locking. Several
                // threads can pass this check together while the field is still null; they then
                // queue on the lock.
                if (schemas_ == null) 
                {
                	lock (sync)
                	{
                    	// Second check inside the lock. A thread that waited while another built
                    	// the set finds schemas_ non-null here and skips rebuilding, so the export
                    	// runs once per successful build.
                    	if (schemas_ == null)
                    	{
		                    // The set is filled in a local and assigned to the field only at the
		                    // end, so no thread can see a half-filled collection. If any import or
		                    // export call throws, the exception leaves the getter, the lock is
		                    // released and schemas_ stays null. The next access then starts a
		                    // fresh build.
		                    System.Xml.Serialization.XmlSchemas built = new System.Xml.Serialization.XmlSchemas();

		                    // The exporter writes the XML Schema definitions of every mapping it
		                    // is given into built. XmlSchemas keeps them as schema objects with
		                    // target namespaces, and that namespace is what Get matches on.
		                    System.Xml.Serialization.XmlSchemaExporter exporter = new System.Xml.Serialization.XmlSchemaExporter(built);

		                    // One importer serves every call below. Each ImportTypeMapping turns a
		                    // .NET type into the reflection mapping that ExportTypeMapping needs.
		                    System.Xml.Serialization.XmlReflectionImporter importer = new System.Xml.Serialization.XmlReflectionImporter();

		                    // Top-level types, including this class and anchor_t, so the
		                    // definitions for the schema-file list itself also enter the set.
		                    // Types are named through typeof, so same-named types in different C#
		                    // namespaces, such as date_and_time_t and relay.date_and_time_t, stay
		                    // distinct mappings.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(version_1_0_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(computer_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(schema_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(anchor_t)));
		                    // Status types, one call each. A type gets exported when it is listed
		                    // here or reached as a member of a listed type, so a new model type
		                    // with neither can be missing from the served schema.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.status_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.CPU_load_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.disk_load_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.memory_load_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.total_phys_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.avail_phys_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.uptime_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.storage_drives_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.folder_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.dcm_folder_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.dcm_log_folder_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.size_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.used_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.free_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.contents_transfer_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.elapsed_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.start_date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.ending_date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.expected_ending_date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.updated_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.transfer_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.transferred_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.failed_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.transferring_file_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.number_of_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.total_size_of_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.file_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.files_t)));
		                    // Types under status.dcmcms. Their C# namespace only groups them in
		                    // code; the schema they land in is decided by the namespace of their
		                    // XML mapping, and that is the value Get compares.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.dcmcms.dcmcms_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.dcmcms.clients_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.dcmcms.client_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(status.dcmcms.property_t)));
		                    // control_t is the only type listed for control. Any types it uses
		                    // reach the set through its mapping.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(control.control_t)));
		                    // settings_t, followed by the types under settings.dcm, each exported
		                    // by its own call.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.settings_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.dcm_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.database_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.provider_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.data_source_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.catalog_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.user_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.password_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.windows_authentication_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.log_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.getlog_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.getlog_interval_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.getlog_line_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.getlog_timeout_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.log_directory_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.log_level_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.log_save_days_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.syslog_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.syslog_relay_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.mmclient_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.mmplaylist_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.mmtarget_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.default_multicast_address_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.download_root_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.extra_space_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.host_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.http_alias_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.http_encoding_utf8_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.max_retry_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.polling_interval_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.run_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.schedule_save_days_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.type_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.proxy_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.http_proxy_host_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.http_proxy_port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.ftp_proxy_host_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.ftp_proxy_port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.all_proxy_host_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.all_proxy_port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(settings.dcm.no_proxy_t)));
		                    // Relay top-level types come first, and the relay.status types follow.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.relay_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.device_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.firmware_version_t)));
		                    // The relay.status types reuse several simple names from the status
		                    // group above, such as CPU_load_t and uptime_t. Qualifying them by C#
		                    // namespace in typeof keeps them distinct types.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.status_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.CPU_load_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.memory_load_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.free_memory_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.allocated_memory_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.total_phys_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.avail_phys_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.uptime_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.playback_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.main_window_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.ticker_1_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.ticker_2_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.clock_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.SMIL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.region_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.id_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.position_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.left_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.top_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.right_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.bottom_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.content_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.URL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.mime_type_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.speed_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.RTSP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.multicast_destination_address_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.multicast_destination_port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.statistics_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.received_packet_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.packet_loss_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.max_burst_loss_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.duplicated_packet_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.discarded_packet_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.unrecoverable_packet_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.FEC_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.number_of_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.interval_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.decoder_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.restart_count_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.decoding_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.storage_drives_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.storage_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.USB1_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.USB2_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.internal_HDD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.SD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.network_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.file_system_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.access_mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.size_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.used_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.free_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.contents_transfer_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.start_date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.elapsed_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.ending_date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.expected_ending_date_and_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.updated_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.transfer_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.transferred_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.failed_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.transferring_file_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.number_of_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.total_size_of_files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.files_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.file_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.remote_serial_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.sender_peer_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.recipient_peer_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.status.browser_t)));
		                    // relay.settings root type, followed by the relay.settings.system
		                    // types.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.settings_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.system_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.user_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.password_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.timezone_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.display_language_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.logging_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.remote_host_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.output_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.running_mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.remote_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.id_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.keys_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.power_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.Wake_On_LAN_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.UPS_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.remaining_battery_lifetime_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.remaining_battery_power_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.group_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_drive_A_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_drive_B_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_drive_C_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_drive_D_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.user_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.path_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.internal_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.check_at_startup_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.spin_down_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.storage_drives_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.drive_read_write_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.USB1_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.USB2_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.internal_HDD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.SD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.network_configuration_screen_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.clock_display_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.information_view_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.HDMI_CEC_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.touch_screen_calibration_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.system.LCD_display_t)));
		                    // relay.settings.network types. This is the longest group before the
		                    // channel list, and each type has its own call.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.network_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.IPv6_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.IPv4_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.IP_address_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.subnet_mask_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.default_gateway_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.DNS_servers_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.preferred_server_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.alternate_server_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.domain_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.NTP_server_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.host_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.host_description_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.update_interval_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.wireless_network_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.SSID_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.security_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.security_key_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.security_type_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.security_index_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.prior_network_device_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.auto_configuration_via_DHCP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.SNMP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.version_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.community_name_or_user_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.access_mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.authentication_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.authentication_password_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.encryption_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.encryption_password_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.TRAP_notification_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.TRAP_destination_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.TRAP_condition_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.packet_loss_rate_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.filler_start_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.UPnP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.automatic_unit_detection_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.Windows_file_sharing_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.user_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.password_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.storage_drives_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.drive_read_write_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.USB1_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.USB2_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.internal_HDD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.SD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.playlist_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.serial_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.menu_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.filler_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.DGCP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.multicast_address_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.multicast_port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.group_ids_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id1_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id2_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id3_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id4_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id5_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id6_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id7_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.id8_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.packet_encryption_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.remote_code_handling_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.RTP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.packet_buffering_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.RTSP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.server_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.FEC_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.keep_alive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.error_retry_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.keep_alive_retry_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.proxies_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.HTTP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.FTP_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.exceptions_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.DCMCMS_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.SSL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.network.verify_peer_t)));
		                    // relay.settings.serial types.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.serial_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.COM_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.function_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.remote_serial_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.connection_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.host_name_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.host_port_number_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.listen_port_number_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.protocol_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.baud_rate_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.data_bits_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.parity_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.stop_bits_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.flow_control_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.logging_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.control_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.network_control_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.storage_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.operation_mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.playback_command_delay_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.serial.seamless_playback_t)));
		                    // relay.settings.video types.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.video_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.aspect_ratio_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.aspect_conversion_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.HDMI_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.output_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.RGB_range_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.color_space_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.composite_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.component_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.OSD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.background_color_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.background_image_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.video.color_depth_t)));
		                    // relay.settings.channel types. These include ninety-nine separate
		                    // channel types, ch_1_t through ch_99_t, listed in numeric order with
		                    // one call each, followed by the remaining channel types.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.channel_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.contents_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.storage_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.content_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.default_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_1_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_2_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_3_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_4_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_5_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_6_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_7_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_8_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_9_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_10_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_11_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_12_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_13_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_14_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_15_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_16_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_17_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_18_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_19_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_20_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_21_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_22_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_23_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_24_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_25_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_26_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_27_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_28_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_29_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_30_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_31_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_32_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_33_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_34_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_35_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_36_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_37_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_38_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_39_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_40_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_41_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_42_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_43_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_44_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_45_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_46_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_47_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_48_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_49_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_50_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_51_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_52_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_53_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_54_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_55_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_56_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_57_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_58_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_59_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_60_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_61_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_62_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_63_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_64_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_65_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_66_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_67_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_68_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_69_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_70_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_71_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_72_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_73_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_74_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_75_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_76_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_77_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_78_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_79_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_80_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_81_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_82_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_83_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_84_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_85_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_86_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_87_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_88_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_89_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_90_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_91_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_92_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_93_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_94_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_95_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_96_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_97_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_98_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.ch_99_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.title_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.URL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.filler_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.file_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.playbacked_on_error_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.playbacked_on_free_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.initial_channel_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.channel.schedule_file_t)));
		                    // relay.settings.menu types.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.menu_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.home_URL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.screensaver_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.wait_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.URL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.local_drive_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.display_order_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.preference_to_directories_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.root_directory_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.contents_path_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.contents_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.video_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.audio_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.still_image_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.flash_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.HTML_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.SMIL_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.menu.schedule_t)));
		                    // relay.settings.playback types, the last group. The new collection is
		                    // published only after this group is exported.
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.playback_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.volume_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.left_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.right_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.mute_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.Dolby_Digital_decording_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.video_frame_after_seek_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.closed_caption_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.mode_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.relay_server_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.OSD_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.display_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.jump_time_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.error_popup_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.synchronous_playback_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.video_frame_after_seek_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.multicast_address_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.port_t)));
		                    exporter.ExportTypeMapping(importer.ImportTypeMapping(typeof(relay.settings.playback.external_synchronization_t)));

		                    // The field is published only after the collection is complete.
		                    schemas_ = built;
		                }
                	}
                }

                // Read again from the field rather than from built, so a thread that skipped the
                // build returns the same shared instance as the builder. Callers receive the live
                // collection, not a copy, and Get enumerates it directly.
                return schemas_;
            }
        }

        /// <summary>
        /// Returns a new stream, positioned at its start, holding the XML Schema text for the
        /// requested file name, or null when no schema in the set matches. The first call triggers
        /// the one-time build through the schemas property. Each call writes the schema afresh into
        /// its own MemoryStream, so each caller holds its own stream and read position.
        /// </summary>
        public static System.IO.Stream Get(string name)
        {
            // The special file name selects the schema without a target namespace. The name
            // becomes ".xsd", and for a schema whose TargetNamespace is null, concatenating it
            // with ".xsd" also gives ".xsd", because C# treats a null string operand as empty.
            if (name.CompareNoCase("no_namespace_schema.xsd") == 0)
            {
                name = ".xsd";
            }
            else
            {
                // Each link name is turned into a full namespace plus ".xsd" by adding the fixed
                // prefix. For example, "selrevio.version_1_0.status.xsd" matches the schema whose
                // TargetNamespace is the prefix followed by "selrevio.version_1_0.status". The
                // file names used in Create must therefore equal a namespace suffix plus ".xsd".
                name = "http://www.ixmezo.jp/ns/" + name;
            }
 
            // Walks the schemas in the order the set enumerates them and stops at the first one
            // whose namespace plus ".xsd" compares as zero.
            foreach (System.Xml.Schema.XmlSchema xmlSchema in schemas)
            {
                // Worked case: a request for "selrevio.version_1_0.relay.settings.video.xsd"
                // becomes the prefix plus that name. A schema whose TargetNamespace is the prefix
                // plus "selrevio.version_1_0.relay.settings.video" gives the same string once
                // ".xsd" is appended, so CompareNoCase returns 0 and that schema is written.
                if (name.CompareNoCase(xmlSchema.TargetNamespace + ".xsd") == 0)
                {
                    // A MemoryStream holds the whole schema before the caller starts reading, with
                    // no file involved.
                    System.IO.Stream stream = new System.IO.MemoryStream();
 
                    // XmlSchema.Write serializes the schema object model as XML Schema text into
                    // the stream.
                    xmlSchema.Write(stream);
 
                    // Writing leaves the position at the end of the stream. Rewinding to 0 lets
                    // the caller read the document from its first byte instead of getting an empty
                    // read.
                    stream.Position = 0;
 
                    return stream;
                }
            }
 
            // A null result, not an empty stream, signals a name with no matching schema, so
            // callers must check for null before reading.
            return null;
        }
            
#endregion

        /// <summary>
        /// Builds the schema-file list for a base path. The expand value chooses between a compact
        /// form holding only href and a full form with one anchor per schema file. Path is passed
        /// on to AppendIf or stored as is, with no check here.
        /// </summary>
        public static schema_files_t Create(string path, int expand)
        {
            // Post-decrement, so the test sees the value before it is lowered. With expand = 0, 0
            // < 0 is false and the full list is built. With expand = -1, -1 < 0 is true and only
            // the stub is returned.
            if (expand-- < 0)
            {
                // Stub form: href carries the unexpanded path and every anchor field stays null,
                // so a reader sees one reference in place of sixteen links.
                return new schema_files_t
                {
                    href = path
                };
            }

            // Full form: each anchor comes from anchor_t.Create, given the path combined by
            // AppendIf with one schema file name. The names are the same strings as the element
            // names above and the names Get looks up, so a link here and a lookup there agree.
            // href is left null in this form.
            return new schema_files_t
            {
                version_1_0_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.xsd")), 
                version_1_0_status_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.status.xsd")), 
                version_1_0_status_dcmcms_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.status.dcmcms.xsd")), 
                version_1_0_settings_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.settings.xsd")), 
                version_1_0_settings_dcm_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.settings.dcm.xsd")), 
                version_1_0_control_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.control.xsd")), 
                version_1_0_relay_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.xsd")), 
                version_1_0_relay_status_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.status.xsd")), 
                version_1_0_relay_settings_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.xsd")), 
                version_1_0_relay_settings_system_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.system.xsd")), 
                version_1_0_relay_settings_network_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.network.xsd")), 
                version_1_0_relay_settings_serial_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.serial.xsd")), 
                version_1_0_relay_settings_video_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.video.xsd")), 
                version_1_0_relay_settings_channel_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.channel.xsd")), 
                version_1_0_relay_settings_menu_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.menu.xsd")), 
                version_1_0_relay_settings_playback_xsd = anchor_t.Create(path.AppendIf("selrevio.version_1_0.relay.settings.playback.xsd"))
            };
        }
    }
}
