/*
 * Exposes the relay's playback, serial and system settings, plus a text export and import of the
 * whole configuration, as service operations. Every method follows one pattern: it starts a Timer
 * from RelayTimeout, builds an accessor from that timer's remain value, and passes both to a
 * settings type's static Create factory. Group types such as OSD_t, serial_t or system_t also
 * receive RequestPath and an Expanded value. Some leaf types also receive a dotted key string,
 * which lets one type serve several settings. Errors are handled the same way everywhere: a
 * WebProtocolException passes through unchanged, and any other exception is wrapped by
 * CreateInternalServerError before it is thrown.
 */
using System;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;
using System.IO;
using System.ServiceModel.Activation;
using System.ServiceModel;
using SELREVIO.version_1_0.util;
using SELREVIO.version_1_0.relay.settings.playback;
using SELREVIO.version_1_0.relay.settings.serial;
using SELREVIO.version_1_0.relay.settings.system;
using SELREVIO.version_1_0.relay.settings;
using mode_t = SELREVIO.version_1_0.relay.settings.playback.mode_t;

namespace SELREVIO.version_1_0
{
	public partial class Service
	{
		/// <summary>
		/// The using alias at the top makes mode_t the playback mode type. Three methods here
		/// return it and differ only in the dotted key passed last; this one reads
		/// "playback.closed_caption.mode".
		/// </summary>
		public mode_t Get_RelaySettingsPlaybackClosedCaptionMode()
		{
			try
			{
				// The timer is created before the accessor, so its remain value already covers
				// building the accessor and then the Create call. Every method in this file uses
				// the same order.
				Timer timer = new Timer(RelayTimeout);
				// The same timer object goes to Create as the one whose remain value built the
				// accessor, so the factory and the accessor work from one timer.
				return mode_t.Create(timer, CreateAccessor(timer.remain), null, @"playback.closed_caption.mode");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Any other failure, whether from the Timer, the accessor or Create, is converted
				// by CreateInternalServerError. The converted exception is what the caller sees.
				throw CreateInternalServerError(e);
			}
		}
		public relay_server_t Get_RelaySettingsPlaybackClosedCaptionRelayServer()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				// Leaf setting: only the timer, the accessor and null are passed, with no request
				// path, no Expanded value and no key.
				return relay_server_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// OSD_t is built as a group. Like the other groups, it takes RequestPath and
		/// Expanded(Int32.MaxValue) ahead of the timer and accessor. Its children, mode and display
		/// time, have their own leaf methods below.
		/// </summary>
		public OSD_t Get_RelaySettingsPlaybackOSD()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return OSD_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Same mode_t factory as the closed-caption method, but the key "playback.OSD.mode"
		/// selects a different setting. The key alone tells these calls apart.
		/// </summary>
		public mode_t Get_RelaySettingsPlaybackOSDMode()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return mode_t.Create(timer, CreateAccessor(timer.remain), null, @"playback.OSD.mode");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public display_time_t Get_RelaySettingsPlaybackOSDDisplayTime()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return display_time_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Leaf pattern with no key. The jump_time_t type alone decides which setting it reads.
		/// </summary>
		public jump_time_t Get_RelaySettingsPlaybackJumpTime()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return jump_time_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public error_popup_t Get_RelaySettingsPlaybackErrorPopup()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return error_popup_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Group for synchronous playback. Its mode, seek frame, multicast address, port and
		/// external synchronization are also exposed one by one through the methods that follow.
		/// </summary>
		public synchronous_playback_t Get_RelaySettingsPlaybackShnchronousPlayback()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return synchronous_playback_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Third use of mode_t, keyed "playback.synchronous_playback.mode". If a key string is
		/// mistyped, this method reads a different setting with no compile-time check.
		/// </summary>
		public mode_t Get_RelaySettingsPlaybackShnchronousPlaybackMode()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return mode_t.Create(timer, CreateAccessor(timer.remain), null, @"playback.synchronous_playback.mode");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public video_frame_after_seek_t Get_RelaySettingsPlaybackShnchronousPlaybackVideoFrameAfterSeek()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return video_frame_after_seek_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public multicast_address_t Get_RelaySettingsPlaybackShnchronousPlaybackMulticastAddress()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return multicast_address_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public port_t Get_RelaySettingsPlaybackShnchronousPlaybackPort()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return port_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public external_synchronization_t Get_RelaySettingsPlaybackShnchronousPlaybackExternalSynchronization()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return external_synchronization_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Serial root group. The COM, remote serial and control groups below receive the same
		/// RequestPath, each built by its own factory.
		/// </summary>
		public serial_t Get_RelaySettingsSerial()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return serial_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// COM_t is a group nested inside serial, yet it still takes Expanded(Int32.MaxValue)
		/// rather than a smaller value.
		/// </summary>
		public COM_t Get_RelaySettingsSerialCOM()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return COM_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public function_t Get_RelaySettingsSerialCOMFunction()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return function_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Remote serial group under COM. Connection, host name, host port, listen port and
		/// protocol are its leaves below.
		/// </summary>
		public remote_serial_t Get_RelaySettingsSerialCOMRemoteSerial()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return remote_serial_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public connection_t Get_RelaySettingsSerialCOMRemoteSerialConnection()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return connection_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public host_name_t Get_RelaySettingsSerialCOMRemoteSerialHostName()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return host_name_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public host_port_number_t Get_RelaySettingsSerialCOMRemoteSerialHostPortNumber()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return host_port_number_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// listen_port_number_t is shared with the serial control listen port method. The key
		/// "serial.COM.remote_serial.listen_port_number" is what separates the two.
		/// </summary>
		public listen_port_number_t Get_RelaySettingsSerialCOMRemoteSerialListenPortNumber()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return listen_port_number_t.Create(timer, CreateAccessor(timer.remain), null, @"serial.COM.remote_serial.listen_port_number");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public protocol_t Get_RelaySettingsSerialCOMRemoteSerialProtocol()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return protocol_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The COM line parameters (baud rate, data bits, parity, stop bits, flow control) each
		/// follow the plain leaf pattern, with no key.
		/// </summary>
		public baud_rate_t Get_RelaySettingsSerialCOMBaudRate()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return baud_rate_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public data_bits_t Get_RelaySettingsSerialCOMDataBits()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return data_bits_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public parity_t Get_RelaySettingsSerialCOMParity()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return parity_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public stop_bits_t Get_RelaySettingsSerialCOMStopBits()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return stop_bits_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public flow_control_t Get_RelaySettingsSerialCOMFlowControl()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return flow_control_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// This return type is fully qualified because both the serial and system namespaces are
		/// imported and each defines a logging_t. Dropping the qualifier makes the name ambiguous.
		/// </summary>
		public relay.settings.serial.logging_t Get_RelaySettingsSerialLogging()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return relay.settings.serial.logging_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Serial control group. Its network control, listen port, storage drive, operation mode,
		/// command delay and seamless playback leaves follow.
		/// </summary>
		public control_t Get_RelaySettingsSerialControl()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return control_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public network_control_t Get_RelaySettingsSerialControlNetworkControl()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return network_control_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Same listen_port_number_t factory as the remote serial method, here keyed
		/// "serial.control.listen_port_number".
		/// </summary>
		public listen_port_number_t Get_RelaySettingsSerialControlListenPortNumber()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return listen_port_number_t.Create(timer, CreateAccessor(timer.remain), null, @"serial.control.listen_port_number");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public storage_drive_t Get_RelaySettingsSerialControlStorageDrive()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return storage_drive_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public operation_mode_t Get_RelaySettingsSerialControlOperationMode()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return operation_mode_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public playback_command_delay_t Get_RelaySettingsSerialControlPlaybackCommandDelay()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return playback_command_delay_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public seamless_playback_t Get_RelaySettingsSerialControlSeamlessPlayback()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return seamless_playback_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Root of all settings. It is the only call in this file that passes Expanded(0); every
		/// other group passes Int32.MaxValue. Changing this value affects only the root response.
		/// </summary>
		public settings_t Get_RelaySettings()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return settings_t.Create(RequestPath, Expanded(0), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Returns the whole configuration as plain text, taken from the accessor's ExportConfig
		/// rather than built from the typed settings classes.
		/// </summary>
		public Stream GetStream_RelaySettingsList()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				// timer.remain is read twice: once to build the accessor and again as the argument
				// to ExportConfig. Each call receives the value read at that moment.
				string result = CreateAccessor(timer.remain).ExportConfig(timer.remain);
				// ContentType is set only after ExportConfig has returned, so a failed export
				// leaves it untouched. The charset named here must match the UTF8 encoding used on
				// the next line.
				ContentType = @"text/plain; charset=utf-8";
				return result.ToStream(System.Text.Encoding.UTF8);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Inverse of the export. It takes the request body and hands it to ImportConfig, and it
		/// returns nothing on success.
		/// </summary>
		public void PutStream_RelaySettingsList(Stream stream)
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				// The body is decoded with ContentEncoding, not the fixed UTF-8 used by the
				// export. Because the timer already exists, the time spent reading the stream
				// counts before the accessor is built.
				string data = stream.ToString(ContentEncoding);
				// The decoded text goes to ImportConfig as is. This method does no parsing or
				// checking, so any rejection comes from ImportConfig and reaches the caller
				// through the catch clauses.
				CreateAccessor(timer.remain).ImportConfig(timer.remain, data);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// System root group. The user name, password, timezone, language, logging, running mode
		/// and remote settings are also exposed one by one below.
		/// </summary>
		public system_t Get_RelaySettingsSystem()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return system_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The user name and password factories both take an explicit dotted key, here
		/// "system.user_name".
		/// </summary>
		public user_name_t Get_RelaySettingsSystemUserName()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return user_name_t.Create(timer, CreateAccessor(timer.remain), null, @"system.user_name");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Same shape as the user name method, with the key "system.password".
		/// </summary>
		public password_t Get_RelaySettingsSystemPassword()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return password_t.Create(timer, CreateAccessor(timer.remain), null, @"system.password");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public timezone_t Get_RelaySettingsSystemTimezone()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return timezone_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public display_language_t Get_RelaySettingsSystemDisplayLanguage()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return display_language_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The system logging_t is built as a group, with RequestPath and Expanded. The serial
		/// logging_t above is created as a leaf without them.
		/// </summary>
		public relay.settings.system.logging_t Get_RelaySettingsSystemLogging()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return relay.settings.system.logging_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public remote_host_name_t Get_RelaySettingsSystemLoggingRemoteHostName()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return remote_host_name_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public output_drive_t Get_RelaySettingsSystemLoggingOutputDrive()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return output_drive_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// running_mode_t takes the key "system.running_mode", the last keyed leaf in this file.
		/// </summary>
		public running_mode_t Get_RelaySettingsSystemRunningMode()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return running_mode_t.Create(timer, CreateAccessor(timer.remain), null, @"system.running_mode");
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Remote group. ID is a leaf of it, and keys is a further nested group.
		/// </summary>
		public remote_t Get_RelaySettingsSystemRemote()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return remote_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		public id_t Get_RelaySettingsSystemRemoteID()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return id_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// Keys group under remote. It is the deepest group in this file and still passes
		/// Expanded(Int32.MaxValue) like the others.
		/// </summary>
		public keys_t Get_RelaySettingsSystemRemoteKeys()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return keys_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
		/// <summary>
		/// The power key is the single leaf shown under keys, and it follows the plain leaf
		/// pattern.
		/// </summary>
		public power_t Get_RelaySettingsSystemRemoteKeysPower()
		{
			try
			{
				Timer timer = new Timer(RelayTimeout);
				return power_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch (WebProtocolException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw CreateInternalServerError(e);
			}
		}
	}
}
