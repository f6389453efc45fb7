/*
 * Serves the relay's network settings over the web service: the storage-drive entries under
 * Windows_file_sharing, the DGCP block with its multicast, group ID, packet and remote code
 * options, and the RTP and RTSP blocks. Each Get starts a TimeKeeper from RelayTimeout, opens an
 * accessor with the time that remains, and lets the node type's static Create build the returned
 * object. Each Put has the incoming object write its values into a Hashtable through Config, opens
 * an accessor, and sends the table to one fixed path with SetConfig when Commit is true or
 * TryConfig when it is false. Every operation catches any exception and rethrows the result of
 * CreateWebFaultException.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IO;
using System.Xml.Serialization;
using System.DirectoryServices.AccountManagement;
using System.Security.Principal;
using System.Data.SQLite;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
		/// <summary>
		/// Writes the internal_HDD node. The steps run in a fixed order: start the clock, flatten
		/// the argument into a table, open the accessor, then send the table. A Put that follows
		/// this pattern with a new path needs the same order.
		/// </summary>
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesInternalHDD(relay.settings.network.internal_HDD_t internal_HDD){
			try{
				// One TimeKeeper serves the whole request, and its remain value is read again
				// before each later call. The config call therefore gets only what is left after
				// the accessor was opened, not a fresh RelayTimeout.
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// Config runs before any accessor is opened. If the argument cannot flatten
				// itself, or the body arrives null and this call throws, the request fails without
				// touching the relay, and the catch below turns the error into a web fault.
				internal_HDD.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				// Commit picks between SetConfig and TryConfig. Both receive the same table and
				// path, so the only difference between the two modes is which accessor method
				// handles them.
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/internal_HDD");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/internal_HDD");
				}
			}catch(Exception e){
				// Any failure in the clock, Config, the accessor or the config call ends up here.
				// The caller sees only the fault that CreateWebFaultException builds, never the
				// raw exception.
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the SD node with the three-argument Create: the TimeKeeper, a new accessor and
		/// null. This is the short form that leaf nodes use, and it takes no request path or
		/// expansion value.
		/// </summary>
		public relay.settings.network.SD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSD(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				// CreateAccessor is called inside the Create argument list, after time.remain has
				// been read. The TimeKeeper passed as the first argument is the same one, so
				// Create can keep drawing on the budget that is left.
				return(relay.settings.network.SD_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesSD(relay.settings.network.SD_t SD){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// The body object is the only source of the values sent. Whatever Config leaves
				// out of ht is not part of the request to the storage_drives/SD path.
				SD.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/SD");
				}else{
					// When Commit is false, the table goes to TryConfig with the same SD path that
					// SetConfig would use.
					accessor.TryConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/SD");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the playlist node in the same short form as SD. Only the type and its Create
		/// differ.
		/// </summary>
		public relay.settings.network.playlist_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesPlaylist(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.playlist_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesPlaylist(relay.settings.network.playlist_t playlist){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// The playlist argument fills a new, empty Hashtable. No table is reused between
				// requests, so entries from an earlier call cannot leak into this one.
				playlist.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/playlist");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/playlist");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the serial entry under storage_drives with the short three-argument Create.
		/// </summary>
		public relay.settings.network.serial_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSerial(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.serial_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesSerial(relay.settings.network.serial_t serial){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				serial.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// The target path is a string literal tied to this method. Moving the node
					// means editing both branches, because the SetConfig and TryConfig calls each
					// repeat the path.
					accessor.SetConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/serial");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/serial");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the menu entry under storage_drives. The body is the same as the other leaf Gets.
		/// </summary>
		public relay.settings.network.menu_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesMenu(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.menu_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesMenu(relay.settings.network.menu_t menu){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// The menu values are collected before the accessor exists. A Config failure
				// therefore costs no accessor time.
				menu.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/menu");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/menu");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the filler entry, the last storage-drive node here, with the short Create form.
		/// </summary>
		public relay.settings.network.filler_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesFiller(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.filler_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesFiller(relay.settings.network.filler_t filler){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				filler.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// This is the committed write for filler. The uncommitted branch below sends
					// the identical table to the identical path through TryConfig.
					accessor.SetConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/filler");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/Windows_file_sharing/storage_drives/filler");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the whole DGCP block. Unlike the leaf Gets, it uses the five-argument Create,
		/// which also receives RequestPath and the value of Expanded(int.MaxValue). The group_ids,
		/// RTP and RTSP Gets use the same form.
		/// </summary>
		public relay.settings.network.DGCP_t Get_RelaySettingsNetworkDGCP(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				// Argument order matters here: RequestPath and Expanded come first, then the
				// TimeKeeper, the accessor and null. The accessor is still created only after
				// time.remain has been read for it.
				return(relay.settings.network.DGCP_t.Create(RequestPath,Expanded(int.MaxValue),time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCP(relay.settings.network.DGCP_t DGCP){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// The whole DGCP object flattens into one table, and that table is sent in a
				// single config call instead of one call per child node.
				DGCP.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// Paths for group nodes end in a slash, such as /settings/network/DGCP/. Leaf
					// paths have none, such as /settings/network/DGCP/multicast_address. The
					// trailing slash has to stay as written for each kind.
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the multicast_address leaf under DGCP with the short Create form.
		/// </summary>
		public relay.settings.network.multicast_address_t Get_RelaySettingsNetworkDGCPMulticastAddress(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.multicast_address_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPMulticastAddress(relay.settings.network.multicast_address_t multicast_address){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				multicast_address.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// A single leaf is written through the same SetConfig and TryConfig calls as
					// the whole DGCP block. Only the path and the smaller table differ.
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/multicast_address");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/multicast_address");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the multicast_port leaf under DGCP.
		/// </summary>
		public relay.settings.network.multicast_port_t Get_RelaySettingsNetworkDGCPMulticastPort(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.multicast_port_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPMulticastPort(relay.settings.network.multicast_port_t multicast_port){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// The table holds only what multicast_port.Config puts in, and it is sent to the
				// multicast_port path.
				multicast_port.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/multicast_port");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/multicast_port");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// group_ids is a group node, so its Get uses the five-argument Create with RequestPath and
		/// Expanded(int.MaxValue), like DGCP.
		/// </summary>
		public relay.settings.network.group_ids_t Get_RelaySettingsNetworkDGCPGroupIDs(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.group_ids_t.Create(RequestPath,Expanded(int.MaxValue),time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDs(relay.settings.network.group_ids_t group_ids){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				group_ids.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// This is a group path with a trailing slash, so one request can carry the
					// values for several id entries at once.
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// The id1 to id8 pairs below share one body. Only the type, the parameter name and the
		/// last path segment change, for example group_ids/id1 or group_ids/id8.
		/// </summary>
		public relay.settings.network.id1_t Get_RelaySettingsNetworkDGCPGroupIDsID1(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id1_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID1(relay.settings.network.id1_t id1){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// id1 fills its own fresh table, which is then sent to the group_ids/id1 path.
				id1.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id1");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id1");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id2 in the short form, like id1.
		/// </summary>
		public relay.settings.network.id2_t Get_RelaySettingsNetworkDGCPGroupIDsID2(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id2_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID2(relay.settings.network.id2_t id2){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				id2.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// The committed write goes to group_ids/id2. The uncommitted branch sends the
					// same table to the same path.
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id2");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id2");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id3, with the same body as the other id Gets.
		/// </summary>
		public relay.settings.network.id3_t Get_RelaySettingsNetworkDGCPGroupIDsID3(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id3_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID3(relay.settings.network.id3_t id3){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				id3.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id3");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id3");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id4. Only the type and its Create differ from id3.
		/// </summary>
		public relay.settings.network.id4_t Get_RelaySettingsNetworkDGCPGroupIDsID4(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id4_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID4(relay.settings.network.id4_t id4){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				id4.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id4");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id4");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id5 with the short Create form.
		/// </summary>
		public relay.settings.network.id5_t Get_RelaySettingsNetworkDGCPGroupIDsID5(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id5_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID5(relay.settings.network.id5_t id5){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				id5.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id5");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id5");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id6, using the same TimeKeeper and accessor pattern.
		/// </summary>
		public relay.settings.network.id6_t Get_RelaySettingsNetworkDGCPGroupIDsID6(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id6_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID6(relay.settings.network.id6_t id6){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				id6.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id6");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id6");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id7.
		/// </summary>
		public relay.settings.network.id7_t Get_RelaySettingsNetworkDGCPGroupIDsID7(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id7_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID7(relay.settings.network.id7_t id7){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				id7.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id7");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id7");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads id8, the last of the group_ids leaves.
		/// </summary>
		public relay.settings.network.id8_t Get_RelaySettingsNetworkDGCPGroupIDsID8(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.id8_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPGroupIDsID8(relay.settings.network.id8_t id8){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// id8 values are written to the group_ids/id8 path in the same way as the other
				// ids.
				id8.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id8");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/group_ids/id8");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the packet_encryption leaf under DGCP with the short Create form.
		/// </summary>
		public relay.settings.network.packet_encryption_t Get_RelaySettingsNetworkDGCPPacketEncryption(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.packet_encryption_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPPacketEncryption(relay.settings.network.packet_encryption_t packet_encryption){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				packet_encryption.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// packet_encryption has its own leaf path under DGCP. A request here carries
					// only the table built by packet_encryption.Config.
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/packet_encryption");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/packet_encryption");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the remote_code_handling leaf under DGCP.
		/// </summary>
		public relay.settings.network.remote_code_handling_t Get_RelaySettingsNetworkDGCPRemoteCodeHandling(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.remote_code_handling_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkDGCPRemoteCodeHandling(relay.settings.network.remote_code_handling_t remote_code_handling){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				// The remote_code_handling values are flattened before the accessor is opened, the
				// same order every Put here follows.
				remote_code_handling.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					accessor.SetConfig(time.remain,ht,"/settings/network/DGCP/remote_code_handling");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/DGCP/remote_code_handling");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the RTP block. It is a group node, so it uses the five-argument Create with
		/// RequestPath and Expanded(int.MaxValue).
		/// </summary>
		public relay.settings.network.RTP_t Get_RelaySettingsNetworkRTP(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.RTP_t.Create(RequestPath,Expanded(int.MaxValue),time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkRTP(relay.settings.network.RTP_t RTP){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				RTP.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// This is the group path for RTP, with a trailing slash, matching the form of
					// the DGCP group path.
					accessor.SetConfig(time.remain,ht,"/settings/network/RTP/");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/RTP/");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the packet_buffering_time leaf under RTP with the short Create form.
		/// </summary>
		public relay.settings.network.packet_buffering_time_t Get_RelaySettingsNetworkRTPPacketBufferingTime(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				return(relay.settings.network.packet_buffering_time_t.Create(time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		public void Put_RelaySettingsNetworkRTPPacketBufferingTime(relay.settings.network.packet_buffering_time_t packet_buffering_time){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				Hashtable ht=new Hashtable();
				packet_buffering_time.Config(ht);
				IAccessor accessor=CreateAccessor(time.remain);
				if(Commit){
					// The committed write goes to the leaf path under RTP, which has no trailing
					// slash.
					accessor.SetConfig(time.remain,ht,"/settings/network/RTP/packet_buffering_time");
				}else{
					accessor.TryConfig(time.remain,ht,"/settings/network/RTP/packet_buffering_time");
				}
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
		/// <summary>
		/// Reads the RTSP block with the five-argument group form of Create.
		/// </summary>
		public relay.settings.network.RTSP_t Get_RelaySettingsNetworkRTSP(){
			try{
				TimeKeeper time=new TimeKeeper(RelayTimeout);
				// As with the other group Gets, RequestPath and the value of
				// Expanded(int.MaxValue) come before the TimeKeeper, the accessor and null.
				return(relay.settings.network.RTSP_t.Create(RequestPath,Expanded(int.MaxValue),time,CreateAccessor(time.remain),null));
			}catch(Exception e){
				throw CreateWebFaultException(e);
			}
		}
	}
}
