/*
 * Implements the relay settings operations of IService by forwarding each one to an IAccessor made
 * by CreateAccessor. Each method creates one TimeKeeper from RelayTimeout and passes its remain
 * value to each factory and accessor call it makes. A GET asks the element type's static Create to
 * build the node from the accessor. A PUT first flattens the body into a Hashtable with Config,
 * then writes it under the node's accessor path: SetConfig when Commit is true, TryConfig
 * otherwise. The list node instead exports or imports the configuration as one text document. Any
 * exception is replaced by the result of CreateWebFaultException, and that is thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using Microsoft.ServiceModel.Web;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.storage;
namespace SELREVIO.version_1_1 {
	public partial class Service : WebOperationHelper, IService {
		//##### relay.settings.serial.flow_control #####//
		public void Put_RelaySettingsSerialCOMFlowControl(SELREVIO.version_1_1.relay.settings.serial.flow_control_t flow_control ) {
			try {
				// A single TimeKeeper is created here. Its remain is read separately for
				// CreateAccessor and for the write, so both steps are bounded through the same
				// object rather than by two fresh timeouts.
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The body is flattened into ini before CreateAccessor runs. A body that Config
				// rejects therefore fails without an accessor ever being created.
				flow_control.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				// Commit only chooses the write mode. SetConfig and TryConfig get the same time,
				// table and path, so switching modes changes nothing else in the request.
				if( Commit ) {
					// The accessor path is the URI template with its leading relay segment
					// dropped, so relay/settings/serial/COM/flow_control becomes
					// /settings/serial/COM/flow_control. Every method in this class keeps that
					// mapping, trailing slash included.
					accessor.SetConfig( time.remain, ini, "/settings/serial/COM/flow_control" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/COM/flow_control" );
				}
			}
			catch( Exception e ) {
				// Failures from Config, CreateAccessor or the write all leave through
				// CreateWebFaultException, so callers never see the raw exception type thrown
				// here.
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.serial.logging #####//
		public SELREVIO.version_1_1.relay.settings.serial.logging_t Get_RelaySettingsSerialLogging() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET: Create receives the TimeKeeper itself, a fresh accessor and null as
				// its last argument. No request path or depth is passed, unlike the
				// slash-terminated nodes.
				SELREVIO.version_1_1.relay.settings.serial.logging_t element = SELREVIO.version_1_1.relay.settings.serial.logging_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialLogging(SELREVIO.version_1_1.relay.settings.serial.logging_t logging ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Same flow as flow_control, with the table written under
				// /settings/serial/logging.
				logging.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/logging" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/logging" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.serial.control #####//
		public SELREVIO.version_1_1.relay.settings.serial.control_t Get_RelaySettingsSerialControl() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Slash-terminated GET. It passes RequestPath and Expanded(int.MaxValue), as every
				// container node does except the root settings node, which uses 0.
				SELREVIO.version_1_1.relay.settings.serial.control_t element = SELREVIO.version_1_1.relay.settings.serial.control_t.Create( this.RequestPath, Expanded( int.MaxValue ), time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControl(SELREVIO.version_1_1.relay.settings.serial.control_t control ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// control_t.Config puts the whole body into one table, which a single accessor
				// call then writes under /settings/serial/control/.
				control.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.serial.control.network_control #####//
		public SELREVIO.version_1_1.relay.settings.serial.network_control_t Get_RelaySettingsSerialControlNetworkControl() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Plain leaf GET for network_control, built the same way as serial logging.
				SELREVIO.version_1_1.relay.settings.serial.network_control_t element = SELREVIO.version_1_1.relay.settings.serial.network_control_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlNetworkControl(SELREVIO.version_1_1.relay.settings.serial.network_control_t network_control ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The table is written under /settings/serial/control/network_control.
				network_control.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/network_control" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/network_control" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t Get_RelaySettingsSerialControlListenPortNumber() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// This Create takes the accessor path as a fourth argument, and the PUT below
				// repeats the same string three more times. All four copies must change together.
				SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t element = SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t.Create( time, CreateAccessor( time.remain ), null, "/settings/serial/control/listen_port_number" );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlListenPortNumber(SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t listen_port_number ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Config gets the same path the write uses, so the keys it produces line up with
				// the node written below.
				listen_port_number.Config( ini, "/settings/serial/control/listen_port_number" );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/listen_port_number" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/listen_port_number" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public SELREVIO.version_1_1.relay.settings.serial.storage_drive_t Get_RelaySettingsSerialControlStorageDrive() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for storage_drive, with no path argument; Create is left to locate the
				// node itself.
				SELREVIO.version_1_1.relay.settings.serial.storage_drive_t element = SELREVIO.version_1_1.relay.settings.serial.storage_drive_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlStorageDrive(SELREVIO.version_1_1.relay.settings.serial.storage_drive_t storage_drive ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/serial/control/storage_drive once Config has filled the
				// table.
				storage_drive.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/storage_drive" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/storage_drive" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public SELREVIO.version_1_1.relay.settings.serial.contents_path_t Get_RelaySettingsSerialControlContentsPath() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for contents_path, same shape as the other serial control leaves.
				SELREVIO.version_1_1.relay.settings.serial.contents_path_t element = SELREVIO.version_1_1.relay.settings.serial.contents_path_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlContentsPath(SELREVIO.version_1_1.relay.settings.serial.contents_path_t contents_path ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The contents_path body is flattened first, so a Config failure stops before
				// CreateAccessor.
				contents_path.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/contents_path" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/contents_path" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public SELREVIO.version_1_1.relay.settings.serial.operation_mode_t Get_RelaySettingsSerialControlOperationMode() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for operation_mode. The null last argument matches every leaf Create in
				// this class.
				SELREVIO.version_1_1.relay.settings.serial.operation_mode_t element = SELREVIO.version_1_1.relay.settings.serial.operation_mode_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlOperationMode(SELREVIO.version_1_1.relay.settings.serial.operation_mode_t operation_mode ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The table is written under /settings/serial/control/operation_mode.
				operation_mode.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/operation_mode" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/operation_mode" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public SELREVIO.version_1_1.relay.settings.serial.playback_command_delay_t Get_RelaySettingsSerialControlPlaybackCommandDelay() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for playback_command_delay.
				SELREVIO.version_1_1.relay.settings.serial.playback_command_delay_t element = SELREVIO.version_1_1.relay.settings.serial.playback_command_delay_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlPlaybackCommandDelay(SELREVIO.version_1_1.relay.settings.serial.playback_command_delay_t playback_command_delay ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/serial/control/playback_command_delay, through SetConfig
				// or TryConfig as Commit decides.
				playback_command_delay.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/playback_command_delay" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/playback_command_delay" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public SELREVIO.version_1_1.relay.settings.serial.seamless_playback_t Get_RelaySettingsSerialControlSeamlessPlayback() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for seamless_playback, the last serial control leaf.
				SELREVIO.version_1_1.relay.settings.serial.seamless_playback_t element = SELREVIO.version_1_1.relay.settings.serial.seamless_playback_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSerialControlSeamlessPlayback(SELREVIO.version_1_1.relay.settings.serial.seamless_playback_t seamless_playback ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/serial/control/seamless_playback.
				seamless_playback.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/serial/control/seamless_playback" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/serial/control/seamless_playback" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings #####//
		public SELREVIO.version_1_1.relay.settings.settings_t Get_RelaySettings() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// The root GET uses Expanded(0) where every other container passes int.MaxValue,
				// so what it returns depends on how Expanded and Create treat 0.
				SELREVIO.version_1_1.relay.settings.settings_t element = SELREVIO.version_1_1.relay.settings.settings_t.Create( this.RequestPath, Expanded( 0 ), time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettings(SELREVIO.version_1_1.relay.settings.settings_t settings ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The whole settings_t body goes into one table and one write under /settings/,
				// the broadest path written by any typed PUT here.
				settings.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.list #####//
		public Stream GetStream_RelaySettingsList() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// ExportConfig returns the whole configuration as one string. Because it runs
				// first, a failed export leaves ContentType unset.
				string document = CreateAccessor( time.remain ).ExportConfig( time.remain );
				// This charset must match the Encoding.UTF8 passed to ToStream below; changing one
				// requires changing the other.
				ContentType = "text/plain; charset=utf-8";
				// ToStream wraps the UTF-8 bytes in a MemoryStream at position 0, which becomes
				// the bare response body.
				return document.ToStream( Encoding.UTF8 );
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void PutStream_RelaySettingsList(Stream stream ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// The body is decoded with the request's ContentEncoding. ToString throws
				// ArgumentException if that encoding is null, and a byte order mark in the body
				// overrides it.
				string document = stream.ToString( ContentEncoding );
				// The decoded text goes straight to ImportConfig. Commit is not consulted here, so
				// this PUT has no TryConfig branch.
				CreateAccessor( time.remain ).ImportConfig( time.remain, document );
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system #####//
		public SELREVIO.version_1_1.relay.settings.system.system_t Get_RelaySettingsSystem() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Container GET for system, expanded through RequestPath with
				// Expanded(int.MaxValue).
				SELREVIO.version_1_1.relay.settings.system.system_t element = SELREVIO.version_1_1.relay.settings.system.system_t.Create( this.RequestPath, Expanded( int.MaxValue ), time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystem(SELREVIO.version_1_1.relay.settings.system.system_t system ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The system_t body becomes one table written under /settings/system/.
				system.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.user_name #####//
		public SELREVIO.version_1_1.relay.settings.system.user_name_t Get_RelaySettingsSystemUserName() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// user_name passes its accessor path to Create explicitly, like
				// listen_port_number, running_mode and password.
				SELREVIO.version_1_1.relay.settings.system.user_name_t element = SELREVIO.version_1_1.relay.settings.system.user_name_t.Create( time, CreateAccessor( time.remain ), null, "/settings/system/user_name" );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemUserName(SELREVIO.version_1_1.relay.settings.system.user_name_t user_name ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Config receives the same /settings/system/user_name path as the write below.
				user_name.Config( ini, "/settings/system/user_name" );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/user_name" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/user_name" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.password #####//
		public SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemPassword() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// password follows the explicit-path pattern: the string here must match the one
				// in the PUT.
				SELREVIO.version_1_1.relay.settings.system.password_t element = SELREVIO.version_1_1.relay.settings.system.password_t.Create( time, CreateAccessor( time.remain ), null, "/settings/system/password" );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemPassword(SELREVIO.version_1_1.relay.settings.system.password_t password ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The same path goes to Config and to both write calls, three copies in this
				// method.
				password.Config( ini, "/settings/system/password" );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/password" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/password" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.timezone #####//
		public SELREVIO.version_1_1.relay.settings.system.timezone_t Get_RelaySettingsSystemTimezone() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for timezone, with no explicit path argument.
				SELREVIO.version_1_1.relay.settings.system.timezone_t element = SELREVIO.version_1_1.relay.settings.system.timezone_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemTimezone(SELREVIO.version_1_1.relay.settings.system.timezone_t timezone ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/system/timezone.
				timezone.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/timezone" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/timezone" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.display_language #####//
		public SELREVIO.version_1_1.relay.settings.system.display_language_t Get_RelaySettingsSystemDisplayLanguage() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for display_language.
				SELREVIO.version_1_1.relay.settings.system.display_language_t element = SELREVIO.version_1_1.relay.settings.system.display_language_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemDisplayLanguage(SELREVIO.version_1_1.relay.settings.system.display_language_t display_language ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/system/display_language.
				display_language.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/display_language" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/display_language" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.logging #####//
		public SELREVIO.version_1_1.relay.settings.system.logging_t Get_RelaySettingsSystemLogging() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// system logging is a container, so it passes RequestPath and
				// Expanded(int.MaxValue) like the other slash-terminated nodes.
				SELREVIO.version_1_1.relay.settings.system.logging_t element = SELREVIO.version_1_1.relay.settings.system.logging_t.Create( this.RequestPath, Expanded( int.MaxValue ), time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemLogging(SELREVIO.version_1_1.relay.settings.system.logging_t logging ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// One table for the whole logging body, written under /settings/system/logging/
				// with its trailing slash.
				logging.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/logging/" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/logging/" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.logging.remote_host_name #####//
		public SELREVIO.version_1_1.relay.settings.system.remote_host_name_t Get_RelaySettingsSystemLoggingRemoteHostName() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for remote_host_name under system logging.
				SELREVIO.version_1_1.relay.settings.system.remote_host_name_t element = SELREVIO.version_1_1.relay.settings.system.remote_host_name_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemLoggingRemoteHostName(SELREVIO.version_1_1.relay.settings.system.remote_host_name_t remote_host_name ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/system/logging/remote_host_name.
				remote_host_name.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/logging/remote_host_name" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/logging/remote_host_name" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.logging.output_drive #####//
		public SELREVIO.version_1_1.relay.settings.system.output_drive_t Get_RelaySettingsSystemLoggingOutputDrive() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for output_drive under system logging.
				SELREVIO.version_1_1.relay.settings.system.output_drive_t element = SELREVIO.version_1_1.relay.settings.system.output_drive_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemLoggingOutputDrive(SELREVIO.version_1_1.relay.settings.system.output_drive_t output_drive ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/system/logging/output_drive.
				output_drive.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/logging/output_drive" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/logging/output_drive" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.running_mode #####//
		public SELREVIO.version_1_1.relay.settings.system.running_mode_t Get_RelaySettingsSystemRunningMode() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// running_mode passes its accessor path to Create, and Config below uses the same
				// string.
				SELREVIO.version_1_1.relay.settings.system.running_mode_t element = SELREVIO.version_1_1.relay.settings.system.running_mode_t.Create( time, CreateAccessor( time.remain ), null, "/settings/system/running_mode" );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemRunningMode(SELREVIO.version_1_1.relay.settings.system.running_mode_t running_mode ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The path argument keeps Config's keys in step with the
				// /settings/system/running_mode write.
				running_mode.Config( ini, "/settings/system/running_mode" );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/running_mode" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/running_mode" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.remote #####//
		public SELREVIO.version_1_1.relay.settings.system.remote_t Get_RelaySettingsSystemRemote() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Container GET for remote, expanded through RequestPath with
				// Expanded(int.MaxValue).
				SELREVIO.version_1_1.relay.settings.system.remote_t element = SELREVIO.version_1_1.relay.settings.system.remote_t.Create( this.RequestPath, Expanded( int.MaxValue ), time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemRemote(SELREVIO.version_1_1.relay.settings.system.remote_t remote ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The remote_t body is written in one call under /settings/system/remote/.
				remote.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/remote/" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/remote/" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.remote.id #####//
		public SELREVIO.version_1_1.relay.settings.system.id_t Get_RelaySettingsSystemRemoteID() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// Leaf GET for id. The element type is id_t, reached through the ID-named
				// operation.
				SELREVIO.version_1_1.relay.settings.system.id_t element = SELREVIO.version_1_1.relay.settings.system.id_t.Create( time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemRemoteID(SELREVIO.version_1_1.relay.settings.system.id_t id ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// Written under /settings/system/remote/id.
				id.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/remote/id" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/remote/id" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		//##### relay.settings.system.remote.keys #####//
		public SELREVIO.version_1_1.relay.settings.system.keys_t Get_RelaySettingsSystemRemoteKeys() {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				// keys is a container, handled like remote with RequestPath and
				// Expanded(int.MaxValue).
				SELREVIO.version_1_1.relay.settings.system.keys_t element = SELREVIO.version_1_1.relay.settings.system.keys_t.Create( this.RequestPath, Expanded( int.MaxValue ), time, CreateAccessor( time.remain ), null );
				return element;
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
		public void Put_RelaySettingsSystemRemoteKeys(SELREVIO.version_1_1.relay.settings.system.keys_t keys ) {
			try {
				TimeKeeper time = new TimeKeeper( this.RelayTimeout );
				Hashtable ini = new Hashtable( );
				// The whole keys_t body becomes one table written under
				// /settings/system/remote/keys/.
				keys.Config( ini );
				IAccessor accessor = CreateAccessor( time.remain );
				if( Commit ) {
					accessor.SetConfig( time.remain, ini, "/settings/system/remote/keys/" );
				}
				else {
					accessor.TryConfig( time.remain, ini, "/settings/system/remote/keys/" );
				}
			}
			catch( Exception e ) {
				throw CreateWebFaultException( e );
			}
		}
	}
}
