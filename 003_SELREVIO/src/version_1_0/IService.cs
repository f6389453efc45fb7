using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace SELREVIO.version_1_0
{
	/// <summary>
	/// REST contract of version_1_0, implemented by Service. Each UriTemplate is the node path the
	/// operation answers for, the path its result's hrefs are built from: a node with children ends
	/// in '/', a leaf does not. Query options (host, user, pass, timeout, expanded, commit, force)
	/// stay query options. Bodies are XML through XmlSerializer, or bare streams.
	/// </summary>
	[ServiceContract]
	[XmlSerializerFormat]
	public interface IService
	{
		// Service.RelayStatusStorageDrivesAndSettingsDcm.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/transfer_log")]
		Stream Get_RelayStatusTransferLog();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/full_log")]
		Stream Get_RelayStatusFullLog();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/export_log")]
		Stream Get_RelayStatusExportLog();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/")]
		global::SELREVIO.version_1_0.relay.status.storage_drives_t Get_RelayStatusStorageDrives();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/")]
		global::SELREVIO.version_1_0.relay.status.USB1_t Get_RelayStatusStorageDrivesUSB1();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/file_system")]
		global::SELREVIO.version_1_0.relay.status.file_system_t Get_RelayStatusStorageDrivesUSB1FileSystem();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/access_mode")]
		global::SELREVIO.version_1_0.relay.status.access_mode_t Get_RelayStatusStorageDrivesUSB1AccessMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/size")]
		global::SELREVIO.version_1_0.relay.status.size_t Get_RelayStatusStorageDrivesUSB1Size();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/used")]
		global::SELREVIO.version_1_0.relay.status.used_t Get_RelayStatusStorageDrivesUSB1Used();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/free")]
		global::SELREVIO.version_1_0.relay.status.free_t Get_RelayStatusStorageDrivesUSB1Free();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/")]
		global::SELREVIO.version_1_0.relay.status.USB2_t Get_RelayStatusStorageDrivesUSB2();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/file_system")]
		global::SELREVIO.version_1_0.relay.status.file_system_t Get_RelayStatusStorageDrivesUSB2FileSystem();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/access_mode")]
		global::SELREVIO.version_1_0.relay.status.access_mode_t Get_RelayStatusStorageDrivesUSB2AccessMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/size")]
		global::SELREVIO.version_1_0.relay.status.size_t Get_RelayStatusStorageDrivesUSB2Size();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/used")]
		global::SELREVIO.version_1_0.relay.status.used_t Get_RelayStatusStorageDrivesUSB2Used();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/free")]
		global::SELREVIO.version_1_0.relay.status.free_t Get_RelayStatusStorageDrivesUSB2Free();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/")]
		global::SELREVIO.version_1_0.relay.status.internal_HDD_t Get_RelayStatusStorageDrivesInternalHDD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/file_system")]
		global::SELREVIO.version_1_0.relay.status.file_system_t Get_RelayStatusStorageDrivesInternalHDDFileSystem();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/access_mode")]
		global::SELREVIO.version_1_0.relay.status.access_mode_t Get_RelayStatusStorageDrivesInternalHDDAccessMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/size")]
		global::SELREVIO.version_1_0.relay.status.size_t Get_RelayStatusStorageDrivesInternalHDDSize();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/used")]
		global::SELREVIO.version_1_0.relay.status.used_t Get_RelayStatusStorageDrivesInternalHDDUsed();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/free")]
		global::SELREVIO.version_1_0.relay.status.free_t Get_RelayStatusStorageDrivesInternalHDDFree();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/")]
		global::SELREVIO.version_1_0.relay.status.SD_t Get_RelayStatusStorageDrivesSD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/file_system")]
		global::SELREVIO.version_1_0.relay.status.file_system_t Get_RelayStatusStorageDrivesSDFileSystem();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/access_mode")]
		global::SELREVIO.version_1_0.relay.status.access_mode_t Get_RelayStatusStorageDrivesSDAccessMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/size")]
		global::SELREVIO.version_1_0.relay.status.size_t Get_RelayStatusStorageDrivesSDSize();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/used")]
		global::SELREVIO.version_1_0.relay.status.used_t Get_RelayStatusStorageDrivesSDUsed();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/free")]
		global::SELREVIO.version_1_0.relay.status.free_t Get_RelayStatusStorageDrivesSDFree();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/")]
		global::SELREVIO.version_1_0.relay.status.network_t Get_RelayStatusStorageDrivesNetwork();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/file_system")]
		global::SELREVIO.version_1_0.relay.status.file_system_t Get_RelayStatusStorageDrivesNetworkFileSystem();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/access_mode")]
		global::SELREVIO.version_1_0.relay.status.access_mode_t Get_RelayStatusStorageDrivesNetworkAccessMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/size")]
		global::SELREVIO.version_1_0.relay.status.size_t Get_RelayStatusStorageDrivesNetworkSize();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/used")]
		global::SELREVIO.version_1_0.relay.status.used_t Get_RelayStatusStorageDrivesNetworkUsed();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/free")]
		global::SELREVIO.version_1_0.relay.status.free_t Get_RelayStatusStorageDrivesNetworkFree();
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/")]
		global::SELREVIO.version_1_0.settings.dcm.dcm_t Get_SettingsDCM();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/")]
		void Put_SettingsDCM(global::SELREVIO.version_1_0.settings.dcm.dcm_t dcm);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/")]
		global::SELREVIO.version_1_0.settings.dcm.database_t Get_SettingsDCMDatabase();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/")]
		void Put_SettingsDCMDatabase(global::SELREVIO.version_1_0.settings.dcm.database_t database);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/provider")]
		global::SELREVIO.version_1_0.settings.dcm.provider_t Get_SettingsDCMDatabaseProvider();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/provider")]
		void Put_SettingsDCMDatabaseProvider(global::SELREVIO.version_1_0.settings.dcm.provider_t provider);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/data_source")]
		global::SELREVIO.version_1_0.settings.dcm.data_source_t Get_SettingsDCMDatabaseDataSource();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/data_source")]
		void Put_SettingsDCMDatabaseDataSource(global::SELREVIO.version_1_0.settings.dcm.data_source_t data_source);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/catalog_name")]
		global::SELREVIO.version_1_0.settings.dcm.catalog_name_t Get_SettingsDCMDatabaseCatalogName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/catalog_name")]
		void Put_SettingsDCMDatabaseCatalogName(global::SELREVIO.version_1_0.settings.dcm.catalog_name_t catalog_name);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/user_name")]
		global::SELREVIO.version_1_0.settings.dcm.user_name_t Get_SettingsDCMDatabaseUserName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/user_name")]
		void Put_SettingsDCMDatabaseUserName(global::SELREVIO.version_1_0.settings.dcm.user_name_t user_name);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/password")]
		global::SELREVIO.version_1_0.settings.dcm.password_t Get_SettingsDCMDatabasePassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/password")]
		void Put_SettingsDCMDatabasePassword(global::SELREVIO.version_1_0.settings.dcm.password_t password);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/windows_authentication")]
		global::SELREVIO.version_1_0.settings.dcm.windows_authentication_t Get_SettingsDCMDatabaseWindowsAuthentication();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/windows_authentication")]
		void Put_SettingsDCMDatabaseWindowsAuthentication(global::SELREVIO.version_1_0.settings.dcm.windows_authentication_t windows_authentication);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/")]
		global::SELREVIO.version_1_0.settings.dcm.log_t Get_SettingsDCMLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/")]
		void Put_SettingsDCMLog(global::SELREVIO.version_1_0.settings.dcm.log_t log);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog")]
		global::SELREVIO.version_1_0.settings.dcm.getlog_t Get_SettingsDCMLogGetlog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog")]
		void Put_SettingsDCMLogGetlog(global::SELREVIO.version_1_0.settings.dcm.getlog_t getlog);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog_interval")]
		global::SELREVIO.version_1_0.settings.dcm.getlog_interval_t Get_SettingsDCMLogGetlogInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog_interval")]
		void Put_SettingsDCMLogGetlogInterval(global::SELREVIO.version_1_0.settings.dcm.getlog_interval_t getlog_interval);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog_line")]
		global::SELREVIO.version_1_0.settings.dcm.getlog_line_t Get_SettingsDCMLogGetlogLine();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog_line")]
		void Put_SettingsDCMLogGetlogLine(global::SELREVIO.version_1_0.settings.dcm.getlog_line_t getlog_line);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog_timeout")]
		global::SELREVIO.version_1_0.settings.dcm.getlog_timeout_t Get_SettingsDCMLogGetlogTimeout();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog_timeout")]
		void Put_SettingsDCMLogGetlogTimeout(global::SELREVIO.version_1_0.settings.dcm.getlog_timeout_t getlog_timeout);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/log_directory")]
		global::SELREVIO.version_1_0.settings.dcm.log_directory_t Get_SettingsDCMLogLogDirectory();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/log_directory")]
		void Put_SettingsDCMLogLogDirectory(global::SELREVIO.version_1_0.settings.dcm.log_directory_t log_directory);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/log_level")]
		global::SELREVIO.version_1_0.settings.dcm.log_level_t Get_SettingsDCMLogLogLevel();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/log_level")]
		void Put_SettingsDCMLogLogLevel(global::SELREVIO.version_1_0.settings.dcm.log_level_t log_level);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/log_save_days")]
		global::SELREVIO.version_1_0.settings.dcm.log_save_days_t Get_SettingsDCMLogLogSaveDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/log_save_days")]
		void Put_SettingsDCMLogLogSaveDays(global::SELREVIO.version_1_0.settings.dcm.log_save_days_t log_save_days);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/syslog")]
		global::SELREVIO.version_1_0.settings.dcm.syslog_t Get_SettingsDCMLogSyslog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/syslog")]
		void Put_SettingsDCMLogSyslog(global::SELREVIO.version_1_0.settings.dcm.syslog_t syslog);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/syslog_relay")]
		global::SELREVIO.version_1_0.settings.dcm.syslog_relay_t Get_SettingsDCMLogSyslogRelay();
		// Service.SettingsDcmAndStatusContentsTransfer.cs
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/syslog_relay")]
		void Put_SettingsDCMLogSyslogRelay(global::SELREVIO.version_1_0.settings.dcm.syslog_relay_t syslog_relay);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/")]
		global::SELREVIO.version_1_0.settings.dcm.mmclient_t Get_SettingsDCMMMClient();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/")]
		void Put_SettingsDCMMMClient(global::SELREVIO.version_1_0.settings.dcm.mmclient_t mmclient);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/default_multicast_address")]
		global::SELREVIO.version_1_0.settings.dcm.default_multicast_address_t Get_SettingsDCMMMClientDefaultMulticastAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/default_multicast_address")]
		void Put_SettingsDCMMMClientDefaultMulticastAddress(global::SELREVIO.version_1_0.settings.dcm.default_multicast_address_t default_multicast_address);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/download_root")]
		global::SELREVIO.version_1_0.settings.dcm.download_root_t Get_SettingsDCMMMClientDownloadRoot();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/download_root")]
		void Put_SettingsDCMMMClientDownloadRoot(global::SELREVIO.version_1_0.settings.dcm.download_root_t download_root);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/extra_space")]
		global::SELREVIO.version_1_0.settings.dcm.extra_space_t Get_SettingsDCMMMClientExtraSpace();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/extra_space")]
		void Put_SettingsDCMMMClientExtraSpace(global::SELREVIO.version_1_0.settings.dcm.extra_space_t extra_space);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/host_name")]
		global::SELREVIO.version_1_0.settings.dcm.host_name_t Get_SettingsDCMMMClientHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/host_name")]
		void Put_SettingsDCMMMClientHostName(global::SELREVIO.version_1_0.settings.dcm.host_name_t host_name);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/http_alias")]
		global::SELREVIO.version_1_0.settings.dcm.http_alias_t Get_SettingsDCMMMClientHttpAlias();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/http_alias")]
		void Put_SettingsDCMMMClientHttpAlias(global::SELREVIO.version_1_0.settings.dcm.http_alias_t http_alias);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/http_encoding_utf8")]
		global::SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t Get_SettingsDCMMMClientHttpEncodingUTF8();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/http_encoding_utf8")]
		void Put_SettingsDCMMMClientHttpEncodingUTF8(global::SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t http_encoding_utf8);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/max_retry_count")]
		global::SELREVIO.version_1_0.settings.dcm.max_retry_count_t Get_SettingsDCMMMClientMaxRetryCount();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/max_retry_count")]
		void Put_SettingsDCMMMClientMaxRetryCount(global::SELREVIO.version_1_0.settings.dcm.max_retry_count_t max_retry_count);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/polling_interval")]
		global::SELREVIO.version_1_0.settings.dcm.polling_interval_t Get_SettingsDCMMMClientPollingInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/polling_interval")]
		void Put_SettingsDCMMMClientPollingInterval(global::SELREVIO.version_1_0.settings.dcm.polling_interval_t polling_interval);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/run")]
		global::SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMClientRun();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/run")]
		void Put_SettingsDCMMMClientRun(global::SELREVIO.version_1_0.settings.dcm.run_t run);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/schedule_save_days")]
		global::SELREVIO.version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMClientScheduleSaveDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/schedule_save_days")]
		void Put_SettingsDCMMMClientScheduleSaveDays(global::SELREVIO.version_1_0.settings.dcm.schedule_save_days_t schedule_save_days);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/type")]
		global::SELREVIO.version_1_0.settings.dcm.type_t Get_SettingsDCMMMClientType();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/type")]
		void Put_SettingsDCMMMClientType(global::SELREVIO.version_1_0.settings.dcm.type_t type);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmplaylist/")]
		global::SELREVIO.version_1_0.settings.dcm.mmplaylist_t Get_SettingsDCMMMPlaylist();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmplaylist/")]
		void Put_SettingsDCMMMPlaylist(global::SELREVIO.version_1_0.settings.dcm.mmplaylist_t mmplaylist);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmplaylist/run")]
		global::SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMPlaylistRun();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmplaylist/run")]
		void Put_SettingsDCMMMPlaylistRun(global::SELREVIO.version_1_0.settings.dcm.run_t run);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmtarget/")]
		global::SELREVIO.version_1_0.settings.dcm.mmtarget_t Get_SettingsDCMMMTarget();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmtarget/")]
		void Put_SettingsDCMMMTarget(global::SELREVIO.version_1_0.settings.dcm.mmtarget_t mmtarget);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmtarget/run")]
		global::SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMTargetRun();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmtarget/run")]
		void Put_SettingsDCMMMTargetRun(global::SELREVIO.version_1_0.settings.dcm.run_t run);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmtarget/schedule_save_days")]
		global::SELREVIO.version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMTargetScheduleSaveDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmtarget/schedule_save_days")]
		void Put_SettingsDCMMMTargetScheduleSaveDays(global::SELREVIO.version_1_0.settings.dcm.schedule_save_days_t schedule_save_days);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/")]
		global::SELREVIO.version_1_0.settings.dcm.proxy_t Get_SettingsDCMProxy();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/")]
		void Put_SettingsDCMProxy(global::SELREVIO.version_1_0.settings.dcm.proxy_t proxy);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/http_proxy_host")]
		global::SELREVIO.version_1_0.settings.dcm.http_proxy_host_t Get_SettingsDCMProxyHttpProxyHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/http_proxy_host")]
		void Put_SettingsDCMProxyHttpProxyHost(global::SELREVIO.version_1_0.settings.dcm.http_proxy_host_t http_proxy_host);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/http_proxy_port")]
		global::SELREVIO.version_1_0.settings.dcm.http_proxy_port_t Get_SettingsDCMProxyHttpProxyPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/http_proxy_port")]
		void Put_SettingsDCMProxyHttpProxyPort(global::SELREVIO.version_1_0.settings.dcm.http_proxy_port_t http_proxy_port);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/ftp_proxy_host")]
		global::SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t Get_SettingsDCMProxyFtpProxyHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/ftp_proxy_host")]
		void Put_SettingsDCMProxyFtpProxyHost(global::SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t ftp_proxy_host);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/ftp_proxy_port")]
		global::SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t Get_SettingsDCMProxyFtpProxyPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/ftp_proxy_port")]
		void Put_SettingsDCMProxyFtpProxyPort(global::SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t ftp_proxy_port);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/all_proxy_host")]
		global::SELREVIO.version_1_0.settings.dcm.all_proxy_host_t Get_SettingsDCMProxyAllProxyHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/all_proxy_host")]
		void Put_SettingsDCMProxyAllProxyHost(global::SELREVIO.version_1_0.settings.dcm.all_proxy_host_t all_proxy_host);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/all_proxy_port")]
		global::SELREVIO.version_1_0.settings.dcm.all_proxy_port_t Get_SettingsDCMProxyAllProxyPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/all_proxy_port")]
		void Put_SettingsDCMProxyAllProxyPort(global::SELREVIO.version_1_0.settings.dcm.all_proxy_port_t all_proxy_port);
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/no_proxy")]
		global::SELREVIO.version_1_0.settings.dcm.no_proxy_t Get_SettingsDCMProxyNoProxy();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/no_proxy")]
		void Put_SettingsDCMProxyNoProxy(global::SELREVIO.version_1_0.settings.dcm.no_proxy_t no_proxy);
		[OperationContract]
		[WebGet(UriTemplate = "settings/")]
		global::SELREVIO.version_1_0.settings.settings_t Get_Settings();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/")]
		void Put_Settings(global::SELREVIO.version_1_0.settings.settings_t settings);
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/")]
		global::SELREVIO.version_1_0.status.contents_transfer_t Get_StatusContentsTransfer();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/start_date_and_time")]
		global::SELREVIO.version_1_0.status.start_date_and_time_t Get_StatusContentsTransferStartDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/elapsed_time")]
		global::SELREVIO.version_1_0.status.elapsed_time_t Get_StatusContentsTransferElapsedTime();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/ending_date_and_time")]
		global::SELREVIO.version_1_0.status.ending_date_and_time_t Get_StatusContentsTransferEndingDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/expected_ending_date_and_time")]
		global::SELREVIO.version_1_0.status.expected_ending_date_and_time_t Get_StatusContentsTransferExpectedEndingDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/")]
		global::SELREVIO.version_1_0.status.updated_files_t Get_StatusContentsTransferUpdatedFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/number_of_files")]
		global::SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferUpdatedFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/total_size_of_files")]
		global::SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferUpdatedFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/files/")]
		global::SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferUpdatedFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/")]
		global::SELREVIO.version_1_0.status.transfer_files_t Get_StatusContentsTransferTransferFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/number_of_files")]
		global::SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferTransferFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/total_size_of_files")]
		global::SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferTransferFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/files/")]
		global::SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferTransferFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/")]
		global::SELREVIO.version_1_0.status.transferred_files_t Get_StatusContentsTransferTransferredFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/number_of_files")]
		global::SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferTransferredFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/total_size_of_files")]
		global::SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferTransferredFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/files/")]
		global::SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferTransferredFilesFiles();
		// Service.Status.cs
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/")]
		global::SELREVIO.version_1_0.status.failed_files_t Get_StatusContentsTransferFailedFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/number_of_files")]
		global::SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferFailedFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/total_size_of_files")]
		global::SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferFailedFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/files/")]
		global::SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferFailedFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferring_file/")]
		global::SELREVIO.version_1_0.status.transferring_file_t Get_StatusContentsTransferTransferringFile();
		[OperationContract]
		[WebGet(UriTemplate = "status/dcmcms/")]
		global::SELREVIO.version_1_0.status.dcmcms.dcmcms_t Get_StatusDcmcms();
		[OperationContract]
		[WebGet(UriTemplate = "status/dcmcms/clients/")]
		global::SELREVIO.version_1_0.status.dcmcms.clients_t Get_StatusDcmcmsClients();
		[OperationContract]
		[WebGet(UriTemplate = "status/dcmcms/clients/client")]
		global::SELREVIO.version_1_0.status.dcmcms.client_t Get_StatusDcmcmsClientsClient();
		[OperationContract]
		[WebGet(UriTemplate = "status/")]
		global::SELREVIO.version_1_0.status.status_t Get_Status();
		[OperationContract]
		[WebGet(UriTemplate = "status/CPU_load")]
		global::SELREVIO.version_1_0.status.CPU_load_t Get_StatusCPULoad();
		[OperationContract]
		[WebGet(UriTemplate = "status/disk_load")]
		global::SELREVIO.version_1_0.status.disk_load_t Get_StatusDiskLoad();
		[OperationContract]
		[WebGet(UriTemplate = "status/memory_load")]
		global::SELREVIO.version_1_0.status.memory_load_t Get_StatusMemoryLoad();
		[OperationContract]
		[WebGet(UriTemplate = "status/total_phys")]
		global::SELREVIO.version_1_0.status.total_phys_t Get_StatusTotalPhys();
		[OperationContract]
		[WebGet(UriTemplate = "status/avail_phys")]
		global::SELREVIO.version_1_0.status.avail_phys_t Get_StatusAvailPhys();
		[OperationContract]
		[WebGet(UriTemplate = "status/uptime")]
		global::SELREVIO.version_1_0.status.uptime_t Get_StatusUptime();
		[OperationContract]
		[WebGet(UriTemplate = "status/transfer_log")]
		Stream GetStream_StatusTransferLog();
		[OperationContract]
		[WebGet(UriTemplate = "status/redirect_log")]
		Stream GetStream_StatusRedirectLog();
		[OperationContract]
		[WebGet(UriTemplate = "status/client_log/{target}")]
		Stream GetStream_StatusClientLog(string target);
		[OperationContract]
		[WebGet(UriTemplate = "status/archived_log")]
		Stream GetStream_StatusArchivedLog();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/")]
		global::SELREVIO.version_1_0.status.storage_drives_t Get_StatusStorageDrives();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/")]
		global::SELREVIO.version_1_0.status.dcm_folder_t Get_StatusStorageDrivesDcmFolder();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/size")]
		global::SELREVIO.version_1_0.status.size_t Get_StatusStorageDrivesDcmFolderSize();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/used")]
		global::SELREVIO.version_1_0.status.used_t Get_StatusStorageDrivesDcmFolderUsed();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/free")]
		global::SELREVIO.version_1_0.status.free_t Get_StatusStorageDrivesDcmFolderFree();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/files/")]
		global::SELREVIO.version_1_0.status.files_t Get_StatusStorageDrivesDcmFolderFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/files/{file}")]
		Stream GetStream_StatusStorageDrivesDcmFolderFilesFile(string file);
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "status/storage_drives/dcm_folder/files/{file}")]
		void Delete_StatusStorageDrivesDcmFolderFilesFile(string file);
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/")]
		global::SELREVIO.version_1_0.status.dcm_log_folder_t Get_StatusStorageDrivesDcmLogFolder();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/size")]
		global::SELREVIO.version_1_0.status.size_t Get_StatusStorageDrivesDcmLogFolderSize();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/used")]
		global::SELREVIO.version_1_0.status.used_t Get_StatusStorageDrivesDcmLogFolderUsed();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/free")]
		global::SELREVIO.version_1_0.status.free_t Get_StatusStorageDrivesDcmLogFolderFree();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/files/")]
		global::SELREVIO.version_1_0.status.files_t Get_StatusStorageDrivesDcmLogFolderFiles();
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/files/{file}")]
		Stream GetStream_StatusStorageDrivesDcmLogFolderFilesFile(string file);
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "status/storage_drives/dcm_log_folder/files/{file}")]
		void Delete_StatusStorageDrivesDcmLogFolderFilesFile(string file);
		// Service.RelaySettingsChannel10To26.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_10/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_10_t Get_RelaySettingsChannelContentsCh_10();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_10/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_10Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_10/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_10URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_11/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_11_t Get_RelaySettingsChannelContentsCh_11();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_11/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_11Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_11/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_11URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_12/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_12_t Get_RelaySettingsChannelContentsCh_12();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_12/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_12Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_12/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_12URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_13/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_13_t Get_RelaySettingsChannelContentsCh_13();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_13/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_13Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_13/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_13URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_14/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_14_t Get_RelaySettingsChannelContentsCh_14();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_14/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_14Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_14/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_14URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_15/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_15_t Get_RelaySettingsChannelContentsCh_15();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_15/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_15Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_15/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_15URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_16/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_16_t Get_RelaySettingsChannelContentsCh_16();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_16/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_16Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_16/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_16URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_17/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_17_t Get_RelaySettingsChannelContentsCh_17();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_17/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_17Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_17/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_17URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_18/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_18_t Get_RelaySettingsChannelContentsCh_18();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_18/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_18Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_18/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_18URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_19/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_19_t Get_RelaySettingsChannelContentsCh_19();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_19/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_19Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_19/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_19URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_20/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_20_t Get_RelaySettingsChannelContentsCh_20();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_20/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_20Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_20/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_20URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_21/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_21_t Get_RelaySettingsChannelContentsCh_21();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_21/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_21Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_21/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_21URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_22/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_22_t Get_RelaySettingsChannelContentsCh_22();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_22/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_22Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_22/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_22URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_23/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_23_t Get_RelaySettingsChannelContentsCh_23();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_23/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_23Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_23/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_23URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_24/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_24_t Get_RelaySettingsChannelContentsCh_24();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_24/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_24Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_24/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_24URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_25/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_25_t Get_RelaySettingsChannelContentsCh_25();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_25/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_25Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_25/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_25URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_26/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_26_t Get_RelaySettingsChannelContentsCh_26();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_26/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_26Title();
		// Service.RelaySettingsChannel60To76.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_60/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_60_t Get_RelaySettingsChannelContentsCh_60();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_60/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_60Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_60/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_60URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_61/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_61_t Get_RelaySettingsChannelContentsCh_61();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_61/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_61Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_61/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_61URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_62/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_62_t Get_RelaySettingsChannelContentsCh_62();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_62/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_62Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_62/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_62URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_63/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_63_t Get_RelaySettingsChannelContentsCh_63();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_63/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_63Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_63/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_63URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_64/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_64_t Get_RelaySettingsChannelContentsCh_64();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_64/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_64Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_64/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_64URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_65/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_65_t Get_RelaySettingsChannelContentsCh_65();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_65/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_65Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_65/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_65URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_66/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_66_t Get_RelaySettingsChannelContentsCh_66();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_66/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_66Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_66/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_66URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_67/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_67_t Get_RelaySettingsChannelContentsCh_67();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_67/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_67Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_67/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_67URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_68/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_68_t Get_RelaySettingsChannelContentsCh_68();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_68/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_68Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_68/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_68URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_69/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_69_t Get_RelaySettingsChannelContentsCh_69();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_69/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_69Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_69/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_69URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_70/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_70_t Get_RelaySettingsChannelContentsCh_70();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_70/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_70Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_70/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_70URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_71/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_71_t Get_RelaySettingsChannelContentsCh_71();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_71/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_71Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_71/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_71URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_72/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_72_t Get_RelaySettingsChannelContentsCh_72();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_72/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_72Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_72/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_72URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_73/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_73_t Get_RelaySettingsChannelContentsCh_73();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_73/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_73Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_73/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_73URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_74/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_74_t Get_RelaySettingsChannelContentsCh_74();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_74/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_74Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_74/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_74URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_75/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_75_t Get_RelaySettingsChannelContentsCh_75();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_75/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_75Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_75/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_75URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_76/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_76_t Get_RelaySettingsChannelContentsCh_76();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_76/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_76Title();
		// Service.RelaySettingsChannel93To99AndMenu.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_93/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_93Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_93/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_93URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_94/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_94_t Get_RelaySettingsChannelContentsCh_94();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_94/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_94Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_94/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_94URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_95/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_95_t Get_RelaySettingsChannelContentsCh_95();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_95/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_95Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_95/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_95URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_96/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_96_t Get_RelaySettingsChannelContentsCh_96();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_96/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_96Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_96/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_96URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_97/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_97_t Get_RelaySettingsChannelContentsCh_97();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_97/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_97Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_97/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_97URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_98/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_98_t Get_RelaySettingsChannelContentsCh_98();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_98/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_98Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_98/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_98URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_99/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_99_t Get_RelaySettingsChannelContentsCh_99();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_99/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_99Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_99/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_99URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/filler/")]
		global::SELREVIO.version_1_0.relay.settings.channel.filler_t Get_RelaySettingsChannelFiller();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/filler/file")]
		global::SELREVIO.version_1_0.relay.settings.channel.file_t Get_RelaySettingsChannelFillerFile();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/filler/playbacked_on_error")]
		global::SELREVIO.version_1_0.relay.settings.channel.playbacked_on_error_t Get_RelaySettingsChannelFillerPlaybackedOnError();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/filler/playbacked_on_free_time")]
		global::SELREVIO.version_1_0.relay.settings.channel.playbacked_on_free_time_t Get_RelaySettingsChannelFillerPlaybackedOnFreeTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/initial_channel")]
		global::SELREVIO.version_1_0.relay.settings.channel.initial_channel_t Get_RelaySettingsChannelInitialChannel();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/schedule_file")]
		global::SELREVIO.version_1_0.relay.settings.channel.schedule_file_t Get_RelaySettingsChannelScheduleFile();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/")]
		global::SELREVIO.version_1_0.relay.settings.menu.menu_t Get_RelaySettingsMenu();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/mode")]
		global::SELREVIO.version_1_0.relay.settings.menu.mode_t Get_RelaySettingsMenuMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/home_URL")]
		global::SELREVIO.version_1_0.relay.settings.menu.home_URL_t Get_RelaySettingsMenuHomeURL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/")]
		global::SELREVIO.version_1_0.relay.settings.menu.screensaver_t Get_RelaySettingsMenuScreensaver();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/wait_time")]
		global::SELREVIO.version_1_0.relay.settings.menu.wait_time_t Get_RelaySettingsMenuScreensaverWaitTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/URL")]
		global::SELREVIO.version_1_0.relay.settings.menu.URL_t Get_RelaySettingsMenuScreensaverURL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/")]
		global::SELREVIO.version_1_0.relay.settings.menu.local_drive_t Get_RelaySettingsMenuScreensaverLocalDrive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/display_order")]
		global::SELREVIO.version_1_0.relay.settings.menu.display_order_t Get_RelaySettingsMenuScreensaverLocalDriveDisplayOrder();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/preference_to_directories")]
		global::SELREVIO.version_1_0.relay.settings.menu.preference_to_directories_t Get_RelaySettingsMenuScreensaverLocalDrivePreferenceToDirectories();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/root_directory")]
		global::SELREVIO.version_1_0.relay.settings.menu.root_directory_t Get_RelaySettingsMenuScreensaverLocalDriveRootDirectory();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents_path")]
		global::SELREVIO.version_1_0.relay.settings.menu.contents_path_t Get_RelaySettingsMenuScreensaverLocalDriveContentsPath();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/")]
		global::SELREVIO.version_1_0.relay.settings.menu.contents_t Get_RelaySettingsMenuScreensaverLocalDriveContents();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/video")]
		global::SELREVIO.version_1_0.relay.settings.menu.video_t Get_RelaySettingsMenuScreensaverLocalDriveContentsVideo();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/audio")]
		global::SELREVIO.version_1_0.relay.settings.menu.audio_t Get_RelaySettingsMenuScreensaverLocalDriveContentsAudio();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/still_image")]
		global::SELREVIO.version_1_0.relay.settings.menu.still_image_t Get_RelaySettingsMenuScreensaverLocalDriveContentsStillImage();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/flash")]
		global::SELREVIO.version_1_0.relay.settings.menu.flash_t Get_RelaySettingsMenuScreensaverLocalDriveContentsFlash();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/HTML")]
		global::SELREVIO.version_1_0.relay.settings.menu.HTML_t Get_RelaySettingsMenuScreensaverLocalDriveContentsHTML();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/SMIL")]
		global::SELREVIO.version_1_0.relay.settings.menu.SMIL_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSMIL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/schedule")]
		global::SELREVIO.version_1_0.relay.settings.menu.schedule_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSchedule();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/")]
		global::SELREVIO.version_1_0.relay.settings.network.network_t Get_RelaySettingsNetwork();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv6")]
		global::SELREVIO.version_1_0.relay.settings.network.IPv6_t Get_RelaySettingsNetworkIPv6();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/")]
		global::SELREVIO.version_1_0.relay.settings.network.IPv4_t Get_RelaySettingsNetworkIPv4();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/IP_address")]
		global::SELREVIO.version_1_0.relay.settings.network.IP_address_t Get_RelaySettingsNetworkIPv4IPAddress();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/subnet_mask")]
		global::SELREVIO.version_1_0.relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkIPv4SubnetMask();
		// Service.RelaySettingsNetworkWirelessAndSNMP.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/default_gateway")]
		global::SELREVIO.version_1_0.relay.settings.network.default_gateway_t Get_RelaySettingsNetworkIPv4DefaultGateway();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/")]
		global::SELREVIO.version_1_0.relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkDNSServers();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/preferred_server")]
		global::SELREVIO.version_1_0.relay.settings.network.preferred_server_t Get_RelaySettingsNetworkDNSServersPreferredServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/alternate_server")]
		global::SELREVIO.version_1_0.relay.settings.network.alternate_server_t Get_RelaySettingsNetworkDNSServersAlternateServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/domain_name")]
		global::SELREVIO.version_1_0.relay.settings.network.domain_name_t Get_RelaySettingsNetworkDNSServersDomainName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/NTP_server/")]
		global::SELREVIO.version_1_0.relay.settings.network.NTP_server_t Get_RelaySettingsNetworkNTPServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/NTP_server/host_name")]
		global::SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkNTPServerHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/NTP_server/update_interval")]
		global::SELREVIO.version_1_0.relay.settings.network.update_interval_t Get_RelaySettingsNetworkNTPServerUpdateInterval();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/")]
		global::SELREVIO.version_1_0.relay.settings.network.wireless_network_t Get_RelaySettingsNetworkWirelessNetwork();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/")]
		global::SELREVIO.version_1_0.relay.settings.network.IPv4_t Get_RelaySettingsNetworkWirelessNetworkIPv4();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/IP_address")]
		global::SELREVIO.version_1_0.relay.settings.network.IP_address_t Get_RelaySettingsNetworkWirelessNetworkIPv4IPAddress();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/subnet_mask")]
		global::SELREVIO.version_1_0.relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkWirelessNetworkIPv4SubnetMask();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/default_gateway")]
		global::SELREVIO.version_1_0.relay.settings.network.default_gateway_t Get_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/")]
		global::SELREVIO.version_1_0.relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkWirelessNetworkDNSServers();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/preferred_server")]
		global::SELREVIO.version_1_0.relay.settings.network.preferred_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersPreferredServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/alternate_server")]
		global::SELREVIO.version_1_0.relay.settings.network.alternate_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersAlternateServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/domain_name")]
		global::SELREVIO.version_1_0.relay.settings.network.domain_name_t Get_RelaySettingsNetworkWirelessNetworkDNSServersDomainName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/SSID")]
		global::SELREVIO.version_1_0.relay.settings.network.SSID_t Get_RelaySettingsNetworkWirelessNetworkSSID();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security")]
		global::SELREVIO.version_1_0.relay.settings.network.security_t Get_RelaySettingsNetworkWirelessNetworkSecurity();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security_key")]
		global::SELREVIO.version_1_0.relay.settings.network.security_key_t Get_RelaySettingsNetworkWirelessNetworkSecurityKey();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security_type")]
		global::SELREVIO.version_1_0.relay.settings.network.security_type_t Get_RelaySettingsNetworkWirelessNetworkSecurityType();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security_index")]
		global::SELREVIO.version_1_0.relay.settings.network.security_index_t Get_RelaySettingsNetworkWirelessNetworkSecurityIndex();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/prior_network_device")]
		global::SELREVIO.version_1_0.relay.settings.network.prior_network_device_t Get_RelaySettingsNetworkPriorNetworkDevice();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/host_name")]
		global::SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/host_description")]
		global::SELREVIO.version_1_0.relay.settings.network.host_description_t Get_RelaySettingsNetworkHostDescription();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/auto_configuration_via_DHCP")]
		global::SELREVIO.version_1_0.relay.settings.network.auto_configuration_via_DHCP_t Get_RelaySettingsNetworkAutoConfigurationViaDHCP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/")]
		global::SELREVIO.version_1_0.relay.settings.network.SNMP_t Get_RelaySettingsNetworkSNMP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/version")]
		global::SELREVIO.version_1_0.relay.settings.network.version_t Get_RelaySettingsNetworkSNMPVersion();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/community_name_or_user_name")]
		global::SELREVIO.version_1_0.relay.settings.network.community_name_or_user_name_t Get_RelaySettingsNetworkSNMPCommunityNameOrUserName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/access_mode")]
		global::SELREVIO.version_1_0.relay.settings.network.access_mode_t Get_RelaySettingsNetworkSNMPAccessMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/authentication")]
		global::SELREVIO.version_1_0.relay.settings.network.authentication_t Get_RelaySettingsNetworkSNMPAuthentication();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/authentication_password")]
		global::SELREVIO.version_1_0.relay.settings.network.authentication_password_t Get_RelaySettingsNetworkSNMPAuthenticationPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/encryption")]
		global::SELREVIO.version_1_0.relay.settings.network.encryption_t Get_RelaySettingsNetworkSNMPEncryption();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/encryption_password")]
		global::SELREVIO.version_1_0.relay.settings.network.encryption_password_t Get_RelaySettingsNetworkSNMPEncryptionPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_notification")]
		global::SELREVIO.version_1_0.relay.settings.network.TRAP_notification_t Get_RelaySettingsNetworkSNMPTrapNotification();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_destination")]
		global::SELREVIO.version_1_0.relay.settings.network.TRAP_destination_t Get_RelaySettingsNetworkSNMPTrapDestination();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_condition/")]
		global::SELREVIO.version_1_0.relay.settings.network.TRAP_condition_t Get_RelaySettingsNetworkSNMPTrapCondition();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_condition/packet_loss_rate")]
		global::SELREVIO.version_1_0.relay.settings.network.packet_loss_rate_t Get_RelaySettingsNetworkSNMPTrapConditionPacketLossRate();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_condition/filler_start")]
		global::SELREVIO.version_1_0.relay.settings.network.filler_start_t Get_RelaySettingsNetworkSNMPTrapConditionFillerStart();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/UPnP/")]
		global::SELREVIO.version_1_0.relay.settings.network.UPnP_t Get_RelaySettingsNetworkUPnP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/UPnP/automatic_unit_detection")]
		global::SELREVIO.version_1_0.relay.settings.network.automatic_unit_detection_t Get_RelaySettingsNetworkUPnPAutomaticUnitDetection();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/")]
		global::SELREVIO.version_1_0.relay.settings.network.Windows_file_sharing_t Get_RelaySettingsNetworkWindowsFileSharing();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/user")]
		global::SELREVIO.version_1_0.relay.settings.network.user_t Get_RelaySettingsNetworkWindowsFileSharingUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/password")]
		global::SELREVIO.version_1_0.relay.settings.network.password_t Get_RelaySettingsNetworkWindowsFileSharingPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/")]
		global::SELREVIO.version_1_0.relay.settings.network.storage_drives_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrives();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/USB1")]
		global::SELREVIO.version_1_0.relay.settings.network.USB1_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB1();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/USB2")]
		global::SELREVIO.version_1_0.relay.settings.network.USB2_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB2();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/internal_HDD")]
		global::SELREVIO.version_1_0.relay.settings.network.internal_HDD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesInternalHDD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/SD")]
		global::SELREVIO.version_1_0.relay.settings.network.SD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSD();
		// Service.RelaySettingsNetworkDGCPAndProxies.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/playlist")]
		global::SELREVIO.version_1_0.relay.settings.network.playlist_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesPlaylist();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/serial")]
		global::SELREVIO.version_1_0.relay.settings.network.serial_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSerial();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/menu")]
		global::SELREVIO.version_1_0.relay.settings.network.menu_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesMenu();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/filler")]
		global::SELREVIO.version_1_0.relay.settings.network.filler_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesFiller();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/")]
		global::SELREVIO.version_1_0.relay.settings.network.DGCP_t Get_RelaySettingsNetworkDGCP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/multicast_address")]
		global::SELREVIO.version_1_0.relay.settings.network.multicast_address_t Get_RelaySettingsNetworkDGCPMulticastAddress();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/multicast_port")]
		global::SELREVIO.version_1_0.relay.settings.network.multicast_port_t Get_RelaySettingsNetworkDGCPMulticastPort();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/")]
		global::SELREVIO.version_1_0.relay.settings.network.group_ids_t Get_RelaySettingsNetworkDGCPGroupIDs();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id1")]
		global::SELREVIO.version_1_0.relay.settings.network.id1_t Get_RelaySettingsNetworkDGCPGroupIDsID1();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id2")]
		global::SELREVIO.version_1_0.relay.settings.network.id2_t Get_RelaySettingsNetworkDGCPGroupIDsID2();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id3")]
		global::SELREVIO.version_1_0.relay.settings.network.id3_t Get_RelaySettingsNetworkDGCPGroupIDsID3();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id4")]
		global::SELREVIO.version_1_0.relay.settings.network.id4_t Get_RelaySettingsNetworkDGCPGroupIDsID4();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id5")]
		global::SELREVIO.version_1_0.relay.settings.network.id5_t Get_RelaySettingsNetworkDGCPGroupIDsID5();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id6")]
		global::SELREVIO.version_1_0.relay.settings.network.id6_t Get_RelaySettingsNetworkDGCPGroupIDsID6();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id7")]
		global::SELREVIO.version_1_0.relay.settings.network.id7_t Get_RelaySettingsNetworkDGCPGroupIDsID7();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id8")]
		global::SELREVIO.version_1_0.relay.settings.network.id8_t Get_RelaySettingsNetworkDGCPGroupIDsID8();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/packet_encryption")]
		global::SELREVIO.version_1_0.relay.settings.network.packet_encryption_t Get_RelaySettingsNetworkDGCPPacketEncryption();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/remote_code_handling")]
		global::SELREVIO.version_1_0.relay.settings.network.remote_code_handling_t Get_RelaySettingsNetworkDGCPRemoteCodeHandling();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTP/")]
		global::SELREVIO.version_1_0.relay.settings.network.RTP_t Get_RelaySettingsNetworkRTP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTP/packet_buffering_time")]
		global::SELREVIO.version_1_0.relay.settings.network.packet_buffering_time_t Get_RelaySettingsNetworkRTPPacketBufferingTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/")]
		global::SELREVIO.version_1_0.relay.settings.network.RTSP_t Get_RelaySettingsNetworkRTSP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/server")]
		global::SELREVIO.version_1_0.relay.settings.network.server_t Get_RelaySettingsNetworkRTSPServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/FEC")]
		global::SELREVIO.version_1_0.relay.settings.network.FEC_t Get_RelaySettingsNetworkRTSPFEC();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/keep_alive")]
		global::SELREVIO.version_1_0.relay.settings.network.keep_alive_t Get_RelaySettingsNetworkRTSPKeepAlive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/error_retry")]
		global::SELREVIO.version_1_0.relay.settings.network.error_retry_t Get_RelaySettingsNetworkRTSPErrorRetry();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/keep_alive_retry")]
		global::SELREVIO.version_1_0.relay.settings.network.keep_alive_retry_t Get_RelaySettingsNetworkRTSPKeepAliveRetry();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/")]
		global::SELREVIO.version_1_0.relay.settings.network.proxies_t Get_RelaySettingsNetworkProxies();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/host_name")]
		global::SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/port")]
		global::SELREVIO.version_1_0.relay.settings.network.port_t Get_RelaySettingsNetworkProxiesPort();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/HTTP/")]
		global::SELREVIO.version_1_0.relay.settings.network.HTTP_t Get_RelaySettingsNetworkProxiesHTTP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/HTTP/host_name")]
		global::SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHTTPHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/HTTP/port")]
		global::SELREVIO.version_1_0.relay.settings.network.port_t Get_RelaySettingsNetworkProxiesHTTPPort();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/FTP/")]
		global::SELREVIO.version_1_0.relay.settings.network.FTP_t Get_RelaySettingsNetworkProxiesFTP();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/FTP/host_name")]
		global::SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesFTPHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/FTP/port")]
		global::SELREVIO.version_1_0.relay.settings.network.port_t Get_RelaySettingsNetworkProxiesFTPPort();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/exceptions")]
		global::SELREVIO.version_1_0.relay.settings.network.exceptions_t Get_RelaySettingsNetworkProxiesExceptions();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/")]
		global::SELREVIO.version_1_0.relay.settings.network.DCMCMS_t Get_RelaySettingsNetworkDCMCMS();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/host_name")]
		global::SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkDCMCMSHost();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/port")]
		global::SELREVIO.version_1_0.relay.settings.network.port_t Get_RelaySettingsNetworkDCMCMSPort();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/user")]
		global::SELREVIO.version_1_0.relay.settings.network.user_t Get_RelaySettingsNetworkDCMCMSUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SSL/")]
		global::SELREVIO.version_1_0.relay.settings.network.SSL_t Get_RelaySettingsNetworkSSL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SSL/verify_peer")]
		global::SELREVIO.version_1_0.relay.settings.network.verify_peer_t Get_RelaySettingsNetworkSSLVerifyPeer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/")]
		global::SELREVIO.version_1_0.relay.settings.playback.playback_t Get_RelaySettingsPlayback();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/")]
		global::SELREVIO.version_1_0.relay.settings.playback.volume_t Get_RelaySettingsPlaybackVolume();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/left")]
		global::SELREVIO.version_1_0.relay.settings.playback.left_t Get_RelaySettingsPlaybackVolumeLeft();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/right")]
		global::SELREVIO.version_1_0.relay.settings.playback.right_t Get_RelaySettingsPlaybackVolumeRight();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/mute")]
		global::SELREVIO.version_1_0.relay.settings.playback.mute_t Get_RelaySettingsPlaybackVolumeMute();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/Dolby_Digital_decording")]
		global::SELREVIO.version_1_0.relay.settings.playback.Dolby_Digital_decording_t Get_RelaySettingsPlaybackDolbyDigitalDecording();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/video_frame_during_no_signal")]
		global::SELREVIO.version_1_0.relay.settings.playback.video_frame_during_no_signal_t Get_RelaySettingsPlaybackVideoFrameDuringNoSignal();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/closed_caption/")]
		global::SELREVIO.version_1_0.relay.settings.playback.closed_caption_t Get_RelaySettingsPlaybackClosedCaption();
		// Service.RelaySettingsSystemAndVideo.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/Wake_On_LAN")]
		global::SELREVIO.version_1_0.relay.settings.system.Wake_On_LAN_t Get_RelaySettingsSystemWakeOnLAN();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/")]
		global::SELREVIO.version_1_0.relay.settings.system.UPS_t Get_RelaySettingsSystemUPS();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/mode")]
		global::SELREVIO.version_1_0.relay.settings.system.mode_t Get_RelaySettingsSystemUPSMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/remaining_battery_lifetime")]
		global::SELREVIO.version_1_0.relay.settings.system.remaining_battery_lifetime_t Get_RelaySettingsSystemUPSRemainingBatteryLifeTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/remaining_battery_power")]
		global::SELREVIO.version_1_0.relay.settings.system.remaining_battery_power_t Get_RelaySettingsSystemUPSRemainingBatteryPower();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/group")]
		global::SELREVIO.version_1_0.relay.settings.system.group_t Get_RelaySettingsSystemUPSGroup();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/")]
		global::SELREVIO.version_1_0.relay.settings.system.network_drive_t Get_RelaySettingsSystemNetworkDrive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/path")]
		global::SELREVIO.version_1_0.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDrivePath();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/user")]
		global::SELREVIO.version_1_0.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/password")]
		global::SELREVIO.version_1_0.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDrivePassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/")]
		global::SELREVIO.version_1_0.relay.settings.system.network_drive_A_t Get_RelaySettingsSystemNetworkDriveA();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/path")]
		global::SELREVIO.version_1_0.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveAPath();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/user")]
		global::SELREVIO.version_1_0.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveAUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/password")]
		global::SELREVIO.version_1_0.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveAPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/")]
		global::SELREVIO.version_1_0.relay.settings.system.network_drive_B_t Get_RelaySettingsSystemNetworkDriveB();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/path")]
		global::SELREVIO.version_1_0.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveBPath();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/user")]
		global::SELREVIO.version_1_0.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveBUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/password")]
		global::SELREVIO.version_1_0.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveBPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/")]
		global::SELREVIO.version_1_0.relay.settings.system.network_drive_C_t Get_RelaySettingsSystemNetworkDriveC();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/path")]
		global::SELREVIO.version_1_0.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveCPath();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/user")]
		global::SELREVIO.version_1_0.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveCUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/password")]
		global::SELREVIO.version_1_0.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveCPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/")]
		global::SELREVIO.version_1_0.relay.settings.system.network_drive_D_t Get_RelaySettingsSystemNetworkDriveD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/path")]
		global::SELREVIO.version_1_0.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveDPath();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/user")]
		global::SELREVIO.version_1_0.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveDUser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/password")]
		global::SELREVIO.version_1_0.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveDPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/internal_drive/")]
		global::SELREVIO.version_1_0.relay.settings.system.internal_drive_t Get_RelaySettingsSystemInternalDrive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/internal_drive/check_at_startup")]
		global::SELREVIO.version_1_0.relay.settings.system.check_at_startup_t Get_RelaySettingsSystemInternalDriveCheckAtStartup();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/internal_drive/spin_down_time")]
		global::SELREVIO.version_1_0.relay.settings.system.spin_down_time_t Get_RelaySettingsSystemInternalDriveSpinDownTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/")]
		global::SELREVIO.version_1_0.relay.settings.system.storage_drives_t Get_RelaySettingsSystemStorageDrives();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/USB1")]
		global::SELREVIO.version_1_0.relay.settings.system.USB1_t Get_RelaySettingsSystemStorageDrivesUSB1();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/USB2")]
		global::SELREVIO.version_1_0.relay.settings.system.USB2_t Get_RelaySettingsSystemStorageDrivesUSB2();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/internal_HDD")]
		global::SELREVIO.version_1_0.relay.settings.system.internal_HDD_t Get_RelaySettingsSystemStorageDrivesInternalHDD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/SD")]
		global::SELREVIO.version_1_0.relay.settings.system.SD_t Get_RelaySettingsSystemStorageDrivesSD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/network")]
		global::SELREVIO.version_1_0.relay.settings.system.network_t Get_RelaySettingsSystemStorageDrivesNetwork();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_configuration_screen")]
		global::SELREVIO.version_1_0.relay.settings.system.network_configuration_screen_t Get_RelaySettingsSystemNetworkConfigurationScreen();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/clock_display")]
		global::SELREVIO.version_1_0.relay.settings.system.clock_display_t Get_RelaySettingsSystemClockDisplay();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/information_view")]
		global::SELREVIO.version_1_0.relay.settings.system.information_view_t Get_RelaySettingsSystemInformationView();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/HDMI_CEC")]
		global::SELREVIO.version_1_0.relay.settings.system.HDMI_CEC_t Get_RelaySettingsSystemHDMI_CEC();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/touch_screen_calibration")]
		global::SELREVIO.version_1_0.relay.settings.system.touch_screen_calibration_t Get_RelaySettingsSystemTouchScreenCalibration();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/LCD_display")]
		global::SELREVIO.version_1_0.relay.settings.system.LCD_display_t Get_RelaySettingsSystemLCDDisplay();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/")]
		global::SELREVIO.version_1_0.relay.settings.video.video_t Get_RelaySettingsVideo();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/aspect_ratio")]
		global::SELREVIO.version_1_0.relay.settings.video.aspect_ratio_t Get_RelaySettingsVideoAspectRatio();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/aspect_conversion")]
		global::SELREVIO.version_1_0.relay.settings.video.aspect_conversion_t Get_RelaySettingsVideoAspectConversion();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/")]
		global::SELREVIO.version_1_0.relay.settings.video.HDMI_t Get_RelaySettingsVideoHDMI();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/output")]
		global::SELREVIO.version_1_0.relay.settings.video.output_t Get_RelaySettingsVideoHDMIOutput();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/RGB_range")]
		global::SELREVIO.version_1_0.relay.settings.video.RGB_range_t Get_RelaySettingsVideoHDMIRGBRange();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/color_space")]
		global::SELREVIO.version_1_0.relay.settings.video.color_space_t Get_RelaySettingsVideoHDMIColorSpace();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/composite/")]
		global::SELREVIO.version_1_0.relay.settings.video.composite_t Get_RelaySettingsVideoComposite();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/composite/output")]
		global::SELREVIO.version_1_0.relay.settings.video.output_t Get_RelaySettingsVideoCompositeOutput();
		// Service.RelayStatus.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/component/")]
		global::SELREVIO.version_1_0.relay.settings.video.component_t Get_RelaySettingsVideoComponent();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/component/output")]
		global::SELREVIO.version_1_0.relay.settings.video.output_t Get_RelaySettingsVideoComponentOutput();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/")]
		global::SELREVIO.version_1_0.relay.settings.video.OSD_t Get_RelaySettingsVideoOSD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/background_color")]
		global::SELREVIO.version_1_0.relay.settings.video.background_color_t Get_RelaySettingsVideoOSDBackgroundColor();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/background_image")]
		global::SELREVIO.version_1_0.relay.settings.video.background_image_t Get_RelaySettingsVideoOSDBackgroundImage();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/color_depth")]
		global::SELREVIO.version_1_0.relay.settings.video.color_depth_t Get_RelaySettingsVideoOSDColorDepth();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/")]
		global::SELREVIO.version_1_0.relay.status.contents_transfer_t Get_RelayStatusContentsTransfer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/start_date_and_time")]
		global::SELREVIO.version_1_0.relay.status.start_date_and_time_t Get_RelayStatusContentsTransferStartDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/elapsed_time")]
		global::SELREVIO.version_1_0.relay.status.elapsed_time_t Get_RelayStatusContentsTransferElapsedTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/ending_date_and_time")]
		global::SELREVIO.version_1_0.relay.status.ending_date_and_time_t Get_RelayStatusContentsTransferEndingDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/expected_ending_date_and_time")]
		global::SELREVIO.version_1_0.relay.status.expected_ending_date_and_time_t Get_RelayStatusContentsTransferExpectedEndingDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/")]
		global::SELREVIO.version_1_0.relay.status.updated_files_t Get_RelayStatusContentsTransferUpdatedFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/number_of_files")]
		global::SELREVIO.version_1_0.relay.status.number_of_files_t Get_RelayStatusContentsTransferUpdatedFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/total_size_of_files")]
		global::SELREVIO.version_1_0.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferUpdatedFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/files/")]
		global::SELREVIO.version_1_0.relay.status.files_t Get_RelayStatusContentsTransferUpdatedFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/")]
		global::SELREVIO.version_1_0.relay.status.transfer_files_t Get_RelayStatusContentsTransferTransferFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/number_of_files")]
		global::SELREVIO.version_1_0.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/total_size_of_files")]
		global::SELREVIO.version_1_0.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/files/")]
		global::SELREVIO.version_1_0.relay.status.files_t Get_RelayStatusContentsTransferTransferFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/")]
		global::SELREVIO.version_1_0.relay.status.transferred_files_t Get_RelayStatusContentsTransferTransferredFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/number_of_files")]
		global::SELREVIO.version_1_0.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferredFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/total_size_of_files")]
		global::SELREVIO.version_1_0.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferredFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/files/")]
		global::SELREVIO.version_1_0.relay.status.files_t Get_RelayStatusContentsTransferTransferredFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/")]
		global::SELREVIO.version_1_0.relay.status.failed_files_t Get_RelayStatusContentsTransferFailedFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/number_of_files")]
		global::SELREVIO.version_1_0.relay.status.number_of_files_t Get_RelayStatusContentsTransferFailedFilesNumberOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/total_size_of_files")]
		global::SELREVIO.version_1_0.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferFailedFilesTotalSizeOfFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/files/")]
		global::SELREVIO.version_1_0.relay.status.files_t Get_RelayStatusContentsTransferFailedFilesFiles();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/")]
		global::SELREVIO.version_1_0.relay.status.transferring_file_t Get_RelayStatusContentsTransferTransferringFile();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/file")]
		global::SELREVIO.version_1_0.relay.status.file_t Get_RelayStatusContentsTransferTransferringFileFile();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/size")]
		global::SELREVIO.version_1_0.relay.status.size_t Get_RelayStatusContentsTransferTransferringFileSize();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/transferred_size")]
		global::SELREVIO.version_1_0.relay.status.transferred_size_t Get_RelayStatusContentsTransferTransferringFileTransferredSize();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/")]
		global::SELREVIO.version_1_0.relay.status.playback_t Get_RelayStatusPlayback();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/main_window/")]
		global::SELREVIO.version_1_0.relay.status.main_window_t Get_RelayStatusPlaybackMainWindow();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/ticker_1/")]
		global::SELREVIO.version_1_0.relay.status.ticker_1_t Get_RelayStatusPlaybackTicker1();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/ticker_2/")]
		global::SELREVIO.version_1_0.relay.status.ticker_2_t Get_RelayStatusPlaybackTicker2();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/clock/")]
		global::SELREVIO.version_1_0.relay.status.clock_t Get_RelayStatusPlaybackClock();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/")]
		global::SELREVIO.version_1_0.relay.status.status_t Get_RelayStatus();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/CPU_load")]
		global::SELREVIO.version_1_0.relay.status.CPU_load_t Get_RelayStatusCPULoad();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/memory_load")]
		global::SELREVIO.version_1_0.relay.status.memory_load_t Get_RelayStatusMemoryLoad();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/free_memory")]
		global::SELREVIO.version_1_0.relay.status.free_memory_t Get_RelayStatusFreeMemory();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/allocated_memory")]
		global::SELREVIO.version_1_0.relay.status.allocated_memory_t Get_RelayStatusAllocatedMemory();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/total_phys")]
		global::SELREVIO.version_1_0.relay.status.total_phys_t Get_RelayStatusTotalPhys();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/avail_phys")]
		global::SELREVIO.version_1_0.relay.status.avail_phys_t Get_RelayStatusAvailPhys();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uptime")]
		global::SELREVIO.version_1_0.relay.status.uptime_t Get_RelayStatusUptime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/remote_serial/")]
		global::SELREVIO.version_1_0.relay.status.remote_serial_t Get_RelayStatusRemoteSerial();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/remote_serial/sender_peer")]
		global::SELREVIO.version_1_0.relay.status.sender_peer_t Get_RelayStatusRemoteSerialSenderPeer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/remote_serial/recipient_peer")]
		global::SELREVIO.version_1_0.relay.status.recipient_peer_t Get_RelayStatusRemoteSerialRecipientPeer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/browser")]
		global::SELREVIO.version_1_0.relay.status.browser_t Get_RelayStatusBrowser();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/play_log")]
		Stream Get_RelayStatusPlayLog();
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/serial_log")]
		Stream Get_RelayStatusSerialLog();
		// Service.cs
		[OperationContract]
		[WebGet(UriTemplate = "")]
		global::SELREVIO.version_1_0.version_1_0_t Get_Version_1_0();
		[OperationContract]
		[WebGet(UriTemplate = "date_and_time")]
		global::SELREVIO.version_1_0.date_and_time_t Get_DateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "computer_name")]
		global::SELREVIO.version_1_0.computer_name_t Get_ComputerName();
		[OperationContract]
		[WebGet(UriTemplate = "schema_files/")]
		global::SELREVIO.version_1_0.schema_files_t Get_SchemaFiles();
		[OperationContract]
		[WebGet(UriTemplate = "schema_files/{name}")]
		Stream GetStream_SchemaFile(string name);
		[OperationContract]
		[WebGet(UriTemplate = "control/")]
		global::SELREVIO.version_1_0.control.control_t Get_Control();
		[OperationContract]
		[WebGet(UriTemplate = "control/contents_download")]
		Stream GetStream_ControlContentsDownload();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/contents_download")]
		void PutStream_ControlContentsDownload(Stream stream);
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/event_notify")]
		void PostStream_ControlEventNotify(Stream stream);
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/")]
		global::SELREVIO.version_1_0.relay.control.control_t Get_RelayControl();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/")]
		void Put_RelayControl(global::SELREVIO.version_1_0.relay.control.control_t control);
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/contents_download")]
		Stream GetStream_RelayControlContentsDownload();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/contents_download")]
		void PutStream_RelayControlContentsDownload(Stream stream);
		[OperationContract]
		[WebGet(UriTemplate = "relay/")]
		global::SELREVIO.version_1_0.relay.relay_t Get_Relay();
		[OperationContract]
		[WebGet(UriTemplate = "relay/date_and_time")]
		global::SELREVIO.version_1_0.relay.date_and_time_t Get_RelayDateAndTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/device_name")]
		global::SELREVIO.version_1_0.relay.device_name_t Get_RelayDeviceName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/firmware_version")]
		global::SELREVIO.version_1_0.relay.firmware_version_t Get_RelayFirmwareVersion();
		[OperationContract]
		[WebGet(UriTemplate = "relay/firmware_update_file")]
		global::SELREVIO.version_1_0.relay.firmware_update_file_t Get_RelayFirmwareUpdateFile();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/firmware_update_file")]
		void PutStream_RelayFirmwareUpdateFile(Stream stream);
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/")]
		global::SELREVIO.version_1_0.relay.settings.channel.channel_t Get_RelaySettingsChannel();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/")]
		global::SELREVIO.version_1_0.relay.settings.channel.contents_t Get_RelaySettingsChannelContents();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/storage_drive")]
		global::SELREVIO.version_1_0.relay.settings.channel.storage_drive_t Get_RelaySettingsChannelContentsStoragDrive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/default/")]
		global::SELREVIO.version_1_0.relay.settings.channel.default_t Get_RelaySettingsChannelContentsDefault();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/default/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsDefaultTitle();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/default/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsDefaultURL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_1/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_1_t Get_RelaySettingsChannelContentsCh_1();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_1/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_1Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_1/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_1URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_2/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_2_t Get_RelaySettingsChannelContentsCh_2();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_2/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_2Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_2/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_2URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_3/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_3_t Get_RelaySettingsChannelContentsCh_3();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_3/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_3Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_3/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_3URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_4/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_4_t Get_RelaySettingsChannelContentsCh_4();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_4/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_4Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_4/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_4URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_5/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_5_t Get_RelaySettingsChannelContentsCh_5();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_5/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_5Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_5/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_5URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_6/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_6_t Get_RelaySettingsChannelContentsCh_6();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_6/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_6Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_6/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_6URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_7/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_7_t Get_RelaySettingsChannelContentsCh_7();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_7/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_7Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_7/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_7URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_8/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_8_t Get_RelaySettingsChannelContentsCh_8();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_8/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_8Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_8/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_8URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_9/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_9_t Get_RelaySettingsChannelContentsCh_9();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_9/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_9Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_9/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_9URL();
		// Service.RelaySettingsPlaybackSerialAndSystem.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/closed_caption/mode")]
		global::SELREVIO.version_1_0.relay.settings.playback.mode_t Get_RelaySettingsPlaybackClosedCaptionMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/closed_caption/relay_server")]
		global::SELREVIO.version_1_0.relay.settings.playback.relay_server_t Get_RelaySettingsPlaybackClosedCaptionRelayServer();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/OSD/")]
		global::SELREVIO.version_1_0.relay.settings.playback.OSD_t Get_RelaySettingsPlaybackOSD();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/OSD/mode")]
		global::SELREVIO.version_1_0.relay.settings.playback.mode_t Get_RelaySettingsPlaybackOSDMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/OSD/display_time")]
		global::SELREVIO.version_1_0.relay.settings.playback.display_time_t Get_RelaySettingsPlaybackOSDDisplayTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/jump_time")]
		global::SELREVIO.version_1_0.relay.settings.playback.jump_time_t Get_RelaySettingsPlaybackJumpTime();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/error_popup")]
		global::SELREVIO.version_1_0.relay.settings.playback.error_popup_t Get_RelaySettingsPlaybackErrorPopup();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/")]
		global::SELREVIO.version_1_0.relay.settings.playback.synchronous_playback_t Get_RelaySettingsPlaybackShnchronousPlayback();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/mode")]
		global::SELREVIO.version_1_0.relay.settings.playback.mode_t Get_RelaySettingsPlaybackShnchronousPlaybackMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/video_frame_after_seek")]
		global::SELREVIO.version_1_0.relay.settings.playback.video_frame_after_seek_t Get_RelaySettingsPlaybackShnchronousPlaybackVideoFrameAfterSeek();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/multicast_address")]
		global::SELREVIO.version_1_0.relay.settings.playback.multicast_address_t Get_RelaySettingsPlaybackShnchronousPlaybackMulticastAddress();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/port")]
		global::SELREVIO.version_1_0.relay.settings.playback.port_t Get_RelaySettingsPlaybackShnchronousPlaybackPort();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/external_synchronization")]
		global::SELREVIO.version_1_0.relay.settings.playback.external_synchronization_t Get_RelaySettingsPlaybackShnchronousPlaybackExternalSynchronization();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/")]
		global::SELREVIO.version_1_0.relay.settings.serial.serial_t Get_RelaySettingsSerial();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/")]
		global::SELREVIO.version_1_0.relay.settings.serial.COM_t Get_RelaySettingsSerialCOM();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/function")]
		global::SELREVIO.version_1_0.relay.settings.serial.function_t Get_RelaySettingsSerialCOMFunction();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/")]
		global::SELREVIO.version_1_0.relay.settings.serial.remote_serial_t Get_RelaySettingsSerialCOMRemoteSerial();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/connection")]
		global::SELREVIO.version_1_0.relay.settings.serial.connection_t Get_RelaySettingsSerialCOMRemoteSerialConnection();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/host_name")]
		global::SELREVIO.version_1_0.relay.settings.serial.host_name_t Get_RelaySettingsSerialCOMRemoteSerialHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/host_port_number")]
		global::SELREVIO.version_1_0.relay.settings.serial.host_port_number_t Get_RelaySettingsSerialCOMRemoteSerialHostPortNumber();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/listen_port_number")]
		global::SELREVIO.version_1_0.relay.settings.serial.listen_port_number_t Get_RelaySettingsSerialCOMRemoteSerialListenPortNumber();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/protocol")]
		global::SELREVIO.version_1_0.relay.settings.serial.protocol_t Get_RelaySettingsSerialCOMRemoteSerialProtocol();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/baud_rate")]
		global::SELREVIO.version_1_0.relay.settings.serial.baud_rate_t Get_RelaySettingsSerialCOMBaudRate();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/data_bits")]
		global::SELREVIO.version_1_0.relay.settings.serial.data_bits_t Get_RelaySettingsSerialCOMDataBits();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/parity")]
		global::SELREVIO.version_1_0.relay.settings.serial.parity_t Get_RelaySettingsSerialCOMParity();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/stop_bits")]
		global::SELREVIO.version_1_0.relay.settings.serial.stop_bits_t Get_RelaySettingsSerialCOMStopBits();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/flow_control")]
		global::SELREVIO.version_1_0.relay.settings.serial.flow_control_t Get_RelaySettingsSerialCOMFlowControl();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/logging")]
		global::SELREVIO.version_1_0.relay.settings.serial.logging_t Get_RelaySettingsSerialLogging();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/")]
		global::SELREVIO.version_1_0.relay.settings.serial.control_t Get_RelaySettingsSerialControl();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/network_control")]
		global::SELREVIO.version_1_0.relay.settings.serial.network_control_t Get_RelaySettingsSerialControlNetworkControl();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/listen_port_number")]
		global::SELREVIO.version_1_0.relay.settings.serial.listen_port_number_t Get_RelaySettingsSerialControlListenPortNumber();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/storage_drive")]
		global::SELREVIO.version_1_0.relay.settings.serial.storage_drive_t Get_RelaySettingsSerialControlStorageDrive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/operation_mode")]
		global::SELREVIO.version_1_0.relay.settings.serial.operation_mode_t Get_RelaySettingsSerialControlOperationMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/playback_command_delay")]
		global::SELREVIO.version_1_0.relay.settings.serial.playback_command_delay_t Get_RelaySettingsSerialControlPlaybackCommandDelay();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/seamless_playback")]
		global::SELREVIO.version_1_0.relay.settings.serial.seamless_playback_t Get_RelaySettingsSerialControlSeamlessPlayback();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/")]
		global::SELREVIO.version_1_0.relay.settings.settings_t Get_RelaySettings();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/list")]
		Stream GetStream_RelaySettingsList();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/list")]
		void PutStream_RelaySettingsList(Stream stream);
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/")]
		global::SELREVIO.version_1_0.relay.settings.system.system_t Get_RelaySettingsSystem();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/user_name")]
		global::SELREVIO.version_1_0.relay.settings.system.user_name_t Get_RelaySettingsSystemUserName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/password")]
		global::SELREVIO.version_1_0.relay.settings.system.password_t Get_RelaySettingsSystemPassword();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/timezone")]
		global::SELREVIO.version_1_0.relay.settings.system.timezone_t Get_RelaySettingsSystemTimezone();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/display_language")]
		global::SELREVIO.version_1_0.relay.settings.system.display_language_t Get_RelaySettingsSystemDisplayLanguage();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/logging/")]
		global::SELREVIO.version_1_0.relay.settings.system.logging_t Get_RelaySettingsSystemLogging();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/logging/remote_host_name")]
		global::SELREVIO.version_1_0.relay.settings.system.remote_host_name_t Get_RelaySettingsSystemLoggingRemoteHostName();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/logging/output_drive")]
		global::SELREVIO.version_1_0.relay.settings.system.output_drive_t Get_RelaySettingsSystemLoggingOutputDrive();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/running_mode")]
		global::SELREVIO.version_1_0.relay.settings.system.running_mode_t Get_RelaySettingsSystemRunningMode();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/")]
		global::SELREVIO.version_1_0.relay.settings.system.remote_t Get_RelaySettingsSystemRemote();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/id")]
		global::SELREVIO.version_1_0.relay.settings.system.id_t Get_RelaySettingsSystemRemoteID();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/keys/")]
		global::SELREVIO.version_1_0.relay.settings.system.keys_t Get_RelaySettingsSystemRemoteKeys();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/keys/power")]
		global::SELREVIO.version_1_0.relay.settings.system.power_t Get_RelaySettingsSystemRemoteKeysPower();
		// Service.RelaySettingsChannel26To59.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_26/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_26URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_27/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_27_t Get_RelaySettingsChannelContentsCh_27();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_27/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_27Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_27/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_27URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_28/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_28_t Get_RelaySettingsChannelContentsCh_28();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_28/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_28Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_28/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_28URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_29/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_29_t Get_RelaySettingsChannelContentsCh_29();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_29/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_29Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_29/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_29URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_30/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_30_t Get_RelaySettingsChannelContentsCh_30();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_30/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_30Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_30/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_30URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_31/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_31_t Get_RelaySettingsChannelContentsCh_31();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_31/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_31Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_31/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_31URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_32/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_32_t Get_RelaySettingsChannelContentsCh_32();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_32/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_32Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_32/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_32URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_33/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_33_t Get_RelaySettingsChannelContentsCh_33();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_33/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_33Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_33/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_33URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_34/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_34_t Get_RelaySettingsChannelContentsCh_34();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_34/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_34Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_34/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_34URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_35/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_35_t Get_RelaySettingsChannelContentsCh_35();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_35/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_35Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_35/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_35URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_36/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_36_t Get_RelaySettingsChannelContentsCh_36();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_36/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_36Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_36/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_36URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_37/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_37_t Get_RelaySettingsChannelContentsCh_37();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_37/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_37Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_37/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_37URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_38/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_38_t Get_RelaySettingsChannelContentsCh_38();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_38/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_38Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_38/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_38URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_39/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_39_t Get_RelaySettingsChannelContentsCh_39();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_39/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_39Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_39/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_39URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_40/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_40_t Get_RelaySettingsChannelContentsCh_40();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_40/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_40Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_40/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_40URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_41/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_41_t Get_RelaySettingsChannelContentsCh_41();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_41/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_41Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_41/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_41URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_42/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_42_t Get_RelaySettingsChannelContentsCh_42();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_42/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_42Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_42/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_42URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_43/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_43_t Get_RelaySettingsChannelContentsCh_43();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_43/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_43Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_43/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_43URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_44/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_44_t Get_RelaySettingsChannelContentsCh_44();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_44/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_44Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_44/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_44URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_45/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_45_t Get_RelaySettingsChannelContentsCh_45();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_45/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_45Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_45/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_45URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_46/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_46_t Get_RelaySettingsChannelContentsCh_46();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_46/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_46Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_46/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_46URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_47/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_47_t Get_RelaySettingsChannelContentsCh_47();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_47/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_47Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_47/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_47URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_48/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_48_t Get_RelaySettingsChannelContentsCh_48();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_48/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_48Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_48/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_48URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_49/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_49_t Get_RelaySettingsChannelContentsCh_49();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_49/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_49Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_49/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_49URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_50/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_50_t Get_RelaySettingsChannelContentsCh_50();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_50/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_50Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_50/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_50URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_51/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_51_t Get_RelaySettingsChannelContentsCh_51();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_51/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_51Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_51/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_51URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_52/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_52_t Get_RelaySettingsChannelContentsCh_52();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_52/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_52Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_52/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_52URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_53/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_53_t Get_RelaySettingsChannelContentsCh_53();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_53/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_53Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_53/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_53URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_54/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_54_t Get_RelaySettingsChannelContentsCh_54();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_54/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_54Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_54/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_54URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_55/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_55_t Get_RelaySettingsChannelContentsCh_55();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_55/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_55Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_55/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_55URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_56/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_56_t Get_RelaySettingsChannelContentsCh_56();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_56/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_56Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_56/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_56URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_57/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_57_t Get_RelaySettingsChannelContentsCh_57();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_57/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_57Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_57/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_57URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_58/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_58_t Get_RelaySettingsChannelContentsCh_58();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_58/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_58Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_58/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_58URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_59/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_59_t Get_RelaySettingsChannelContentsCh_59();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_59/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_59Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_59/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_59URL();
		// ../Service.version_1_0.RelaySettingsChannel76To93.cs
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_76/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_76URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_77/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_77_t Get_RelaySettingsChannelContentsCh_77();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_77/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_77Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_77/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_77URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_78/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_78_t Get_RelaySettingsChannelContentsCh_78();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_78/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_78Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_78/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_78URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_79/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_79_t Get_RelaySettingsChannelContentsCh_79();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_79/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_79Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_79/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_79URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_80/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_80_t Get_RelaySettingsChannelContentsCh_80();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_80/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_80Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_80/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_80URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_81/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_81_t Get_RelaySettingsChannelContentsCh_81();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_81/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_81Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_81/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_81URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_82/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_82_t Get_RelaySettingsChannelContentsCh_82();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_82/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_82Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_82/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_82URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_83/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_83_t Get_RelaySettingsChannelContentsCh_83();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_83/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_83Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_83/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_83URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_84/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_84_t Get_RelaySettingsChannelContentsCh_84();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_84/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_84Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_84/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_84URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_85/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_85_t Get_RelaySettingsChannelContentsCh_85();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_85/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_85Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_85/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_85URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_86/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_86_t Get_RelaySettingsChannelContentsCh_86();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_86/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_86Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_86/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_86URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_87/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_87_t Get_RelaySettingsChannelContentsCh_87();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_87/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_87Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_87/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_87URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_88/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_88_t Get_RelaySettingsChannelContentsCh_88();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_88/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_88Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_88/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_88URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_89/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_89_t Get_RelaySettingsChannelContentsCh_89();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_89/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_89Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_89/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_89URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_90/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_90_t Get_RelaySettingsChannelContentsCh_90();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_90/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_90Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_90/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_90URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_91/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_91_t Get_RelaySettingsChannelContentsCh_91();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_91/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_91Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_91/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_91URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_92/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_92_t Get_RelaySettingsChannelContentsCh_92();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_92/title")]
		global::SELREVIO.version_1_0.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_92Title();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_92/URL")]
		global::SELREVIO.version_1_0.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_92URL();
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_93/")]
		global::SELREVIO.version_1_0.relay.settings.channel.ch_93_t Get_RelaySettingsChannelContentsCh_93();
	}
}
