/*
 * Declares the WCF REST contract for the relay settings tree. Each node has a URI under
 * relay/settings with a GET that returns its typed element and a PUT that accepts one.
 * flow_control is the exception: it only has a PUT. XmlSerializerFormat makes the typed bodies
 * travel as XmlSerializer XML. The settings list node instead passes a raw Stream with bare body
 * style, so the whole configuration moves as plain text. Templates ending in a slash match the
 * nodes whose Service GET passes the request path and an Expanded depth to Create. Some GETs carry
 * a UITemplate whose Owner repeats the node's dotted section name.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;
namespace SELREVIO.version_1_1 {
	[ServiceContract]
	[XmlSerializerFormat]
	public partial interface IService {
		//##### relay.settings.serial.flow_control #####//
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/flow_control")]
		void Put_RelaySettingsSerialCOMFlowControl(SELREVIO.version_1_1.relay.settings.serial.flow_control_t flow_control );
		//##### relay.settings.serial.logging #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/logging")]
		[UITemplate(Owner="relay.settings.serial.logging")]
		SELREVIO.version_1_1.relay.settings.serial.logging_t Get_RelaySettingsSerialLogging();
		/// <summary>
		/// PUT at the same template as the logging GET. The Service flattens the logging_t body
		/// into a key table and writes it under /settings/serial/logging.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/logging")]
		void Put_RelaySettingsSerialLogging(SELREVIO.version_1_1.relay.settings.serial.logging_t logging );
		//##### relay.settings.serial.control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/")]
		SELREVIO.version_1_1.relay.settings.serial.control_t Get_RelaySettingsSerialControl();
		/// <summary>
		/// Slash-terminated like its GET, and both templates must keep the slash to match the same
		/// URI. The whole control_t body is written in one accessor call under
		/// /settings/serial/control/.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/")]
		void Put_RelaySettingsSerialControl(SELREVIO.version_1_1.relay.settings.serial.control_t control );
		//##### relay.settings.serial.control.network_control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/network_control")]
		[UITemplate(Owner="relay.settings.serial.control.network_control")]
		SELREVIO.version_1_1.relay.settings.serial.network_control_t Get_RelaySettingsSerialControlNetworkControl();
		/// <summary>
		/// Leaf PUT for network_control. Its GET carries a UITemplate owned by the same dotted name
		/// as the section header.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/network_control")]
		void Put_RelaySettingsSerialControlNetworkControl(SELREVIO.version_1_1.relay.settings.serial.network_control_t network_control );
		//##### relay.settings.serial.control.listen_port_number #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/listen_port_number")]
		SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t Get_RelaySettingsSerialControlListenPortNumber();
		/// <summary>
		/// The listen_port_number GET has no UITemplate. In the Service, both its Create and its
		/// Config receive the accessor path explicitly, unlike the other serial control leaves.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/listen_port_number")]
		void Put_RelaySettingsSerialControlListenPortNumber(SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t listen_port_number );
		//##### relay.settings.serial.control.storage_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/storage_drive")]
		[UITemplate(Owner="relay.settings.serial.control.storage_drive")]
		SELREVIO.version_1_1.relay.settings.serial.storage_drive_t Get_RelaySettingsSerialControlStorageDrive();
		/// <summary>
		/// storage_drive PUT. The accessor path used by the Service is this template with the
		/// leading relay segment removed.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/storage_drive")]
		void Put_RelaySettingsSerialControlStorageDrive(SELREVIO.version_1_1.relay.settings.serial.storage_drive_t storage_drive );
		//##### relay.settings.serial.control.contents_path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/contents_path")]
		[UITemplate(Owner="relay.settings.serial.control.contents_path")]
		SELREVIO.version_1_1.relay.settings.serial.contents_path_t Get_RelaySettingsSerialControlContentsPath();
		/// <summary>
		/// contents_path PUT. The body type contents_path_t is the same type its GET returns, so a
		/// client can send back what it read.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/contents_path")]
		void Put_RelaySettingsSerialControlContentsPath(SELREVIO.version_1_1.relay.settings.serial.contents_path_t contents_path );
		//##### relay.settings.serial.control.operation_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/operation_mode")]
		[UITemplate(Owner="relay.settings.serial.control.operation_mode")]
		SELREVIO.version_1_1.relay.settings.serial.operation_mode_t Get_RelaySettingsSerialControlOperationMode();
		/// <summary>
		/// operation_mode PUT. Like its siblings it is a leaf, with no trailing slash and no
		/// request-path handling in the Service.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/operation_mode")]
		void Put_RelaySettingsSerialControlOperationMode(SELREVIO.version_1_1.relay.settings.serial.operation_mode_t operation_mode );
		//##### relay.settings.serial.control.playback_command_delay #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/playback_command_delay")]
		[UITemplate(Owner="relay.settings.serial.control.playback_command_delay")]
		SELREVIO.version_1_1.relay.settings.serial.playback_command_delay_t Get_RelaySettingsSerialControlPlaybackCommandDelay();
		/// <summary>
		/// playback_command_delay PUT. It is written under
		/// /settings/serial/control/playback_command_delay by SetConfig or TryConfig, as Commit
		/// decides.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/playback_command_delay")]
		void Put_RelaySettingsSerialControlPlaybackCommandDelay(SELREVIO.version_1_1.relay.settings.serial.playback_command_delay_t playback_command_delay );
		//##### relay.settings.serial.control.seamless_playback #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/control/seamless_playback")]
		[UITemplate(Owner="relay.settings.serial.control.seamless_playback")]
		SELREVIO.version_1_1.relay.settings.serial.seamless_playback_t Get_RelaySettingsSerialControlSeamlessPlayback();
		/// <summary>
		/// seamless_playback PUT, the last serial control leaf. Its GET carries a UITemplate.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/control/seamless_playback")]
		void Put_RelaySettingsSerialControlSeamlessPlayback(SELREVIO.version_1_1.relay.settings.serial.seamless_playback_t seamless_playback );
		//##### relay.settings #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/")]
		SELREVIO.version_1_1.relay.settings.settings_t Get_RelaySettings();
		/// <summary>
		/// PUT on the root settings node, without a UITemplate on its GET. The Service GET here
		/// passes Expanded(0), while every other slash-terminated node passes int.MaxValue.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/")]
		void Put_RelaySettings(SELREVIO.version_1_1.relay.settings.settings_t settings );
		//##### relay.settings.list #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/list", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_RelaySettingsList();
		/// <summary>
		/// A Stream parameter with bare body style makes WCF hand over the raw request body. The
		/// Service decodes it with the request's content encoding and imports it as one text
		/// document.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/list", BodyStyle = WebMessageBodyStyle.Bare)]
		void PutStream_RelaySettingsList(Stream stream );
		//##### relay.settings.system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/")]
		SELREVIO.version_1_1.relay.settings.system.system_t Get_RelaySettingsSystem();
		/// <summary>
		/// PUT for the system node, slash-terminated and written as one system_t body under
		/// /settings/system/.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/")]
		void Put_RelaySettingsSystem(SELREVIO.version_1_1.relay.settings.system.system_t system );
		//##### relay.settings.system.user_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/user_name")]
		SELREVIO.version_1_1.relay.settings.system.user_name_t Get_RelaySettingsSystemUserName();
		/// <summary>
		/// user_name PUT, with no UITemplate on its GET. The Service passes the path
		/// /settings/system/user_name to both Create and Config.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/user_name")]
		void Put_RelaySettingsSystemUserName(SELREVIO.version_1_1.relay.settings.system.user_name_t user_name );
		//##### relay.settings.system.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/password")]
		SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemPassword();
		/// <summary>
		/// password PUT, handled exactly like user_name: explicit path in Create and Config, and no
		/// UITemplate.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/password")]
		void Put_RelaySettingsSystemPassword(SELREVIO.version_1_1.relay.settings.system.password_t password );
		//##### relay.settings.system.timezone #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/timezone")]
		[UITemplate(Owner="relay.settings.system.timezone")]
		SELREVIO.version_1_1.relay.settings.system.timezone_t Get_RelaySettingsSystemTimezone();
		/// <summary>
		/// timezone PUT. Its GET has a UITemplate and takes no explicit path in the Service.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/timezone")]
		void Put_RelaySettingsSystemTimezone(SELREVIO.version_1_1.relay.settings.system.timezone_t timezone );
		//##### relay.settings.system.display_language #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/display_language")]
		[UITemplate(Owner="relay.settings.system.display_language")]
		SELREVIO.version_1_1.relay.settings.system.display_language_t Get_RelaySettingsSystemDisplayLanguage();
		/// <summary>
		/// display_language PUT, a plain leaf under system with a UITemplate on its GET.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/display_language")]
		void Put_RelaySettingsSystemDisplayLanguage(SELREVIO.version_1_1.relay.settings.system.display_language_t display_language );
		//##### relay.settings.system.logging #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/logging/")]
		[UITemplate(Owner="relay.settings.system.logging")]
		SELREVIO.version_1_1.relay.settings.system.logging_t Get_RelaySettingsSystemLogging();
		/// <summary>
		/// The system logging node ends in a slash, so its Service GET builds from the request path
		/// with Expanded(int.MaxValue), yet it still carries a UITemplate.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/logging/")]
		void Put_RelaySettingsSystemLogging(SELREVIO.version_1_1.relay.settings.system.logging_t logging );
		//##### relay.settings.system.logging.remote_host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/logging/remote_host_name")]
		[UITemplate(Owner="relay.settings.system.logging.remote_host_name")]
		SELREVIO.version_1_1.relay.settings.system.remote_host_name_t Get_RelaySettingsSystemLoggingRemoteHostName();
		/// <summary>
		/// remote_host_name PUT, a leaf under system/logging, written under
		/// /settings/system/logging/remote_host_name.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/logging/remote_host_name")]
		void Put_RelaySettingsSystemLoggingRemoteHostName(SELREVIO.version_1_1.relay.settings.system.remote_host_name_t remote_host_name );
		//##### relay.settings.system.logging.output_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/logging/output_drive")]
		[UITemplate(Owner="relay.settings.system.logging.output_drive")]
		SELREVIO.version_1_1.relay.settings.system.output_drive_t Get_RelaySettingsSystemLoggingOutputDrive();
		/// <summary>
		/// output_drive PUT, the second leaf under system/logging. Its template and accessor path
		/// share the same tail.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/logging/output_drive")]
		void Put_RelaySettingsSystemLoggingOutputDrive(SELREVIO.version_1_1.relay.settings.system.output_drive_t output_drive );
		//##### relay.settings.system.running_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/running_mode")]
		[UITemplate(Owner="relay.settings.system.running_mode")]
		SELREVIO.version_1_1.relay.settings.system.running_mode_t Get_RelaySettingsSystemRunningMode();
		/// <summary>
		/// running_mode is the only node with both a UITemplate and an explicit path passed to
		/// Create and Config in the Service.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/running_mode")]
		void Put_RelaySettingsSystemRunningMode(SELREVIO.version_1_1.relay.settings.system.running_mode_t running_mode );
		//##### relay.settings.system.remote #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/")]
		SELREVIO.version_1_1.relay.settings.system.remote_t Get_RelaySettingsSystemRemote();
		/// <summary>
		/// PUT for the remote node, slash-terminated. Its GET has no UITemplate and is built from
		/// the request path.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/remote/")]
		void Put_RelaySettingsSystemRemote(SELREVIO.version_1_1.relay.settings.system.remote_t remote );
		//##### relay.settings.system.remote.id #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/id")]
		[UITemplate(Owner="relay.settings.system.remote.id")]
		SELREVIO.version_1_1.relay.settings.system.id_t Get_RelaySettingsSystemRemoteID();
		/// <summary>
		/// The method name spells ID while the template and accessor path use id. Clients must use
		/// the lowercase URI.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/remote/id")]
		void Put_RelaySettingsSystemRemoteID(SELREVIO.version_1_1.relay.settings.system.id_t id );
		//##### relay.settings.system.remote.keys #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/keys/")]
		SELREVIO.version_1_1.relay.settings.system.keys_t Get_RelaySettingsSystemRemoteKeys();
		/// <summary>
		/// keys is slash-terminated, so its GET expands through the request path like the other
		/// container templates.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/remote/keys/")]
		void Put_RelaySettingsSystemRemoteKeys(SELREVIO.version_1_1.relay.settings.system.keys_t keys );
	}
}
