/*
 * Exposes the relay's network settings (DHCP auto-configuration, SNMP and its TRAP conditions,
 * UPnP, and Windows file sharing with its storage drives) as paired get and put operations on the
 * Service partial class. Each getter starts a TimeKeeper from RelayTimeout, creates an accessor
 * from the timer's remain value, and passes both to the setting type's static Create, which builds
 * the returned object. Each putter fills a new Hashtable through the incoming object's Config. It
 * then calls SetConfig or TryConfig on a fresh accessor with a fixed settings path, and the shared
 * Commit flag decides which one runs. Every method converts any exception through
 * CreateWebFaultException and throws the result, and none of them stores anything between calls.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
	/// <summary>
	/// 等価メソッド設定用のクラス。 SNMP
	/// </summary> 
	public partial class Service : WebOperationHelper, IService
	{
		/**
		* DHCPによる自動設定
		*/
		public void Put_RelaySettingsNetworkAutoConfigurationViaDHCP(relay.settings.network.auto_configuration_via_DHCP_t auto_configuration_via_DHCP)
		{
			// The try covers every step, including the Config call on the argument. So a null
			// auto_configuration_via_DHCP raises a NullReferenceException inside it and leaves as
			// the fault built by CreateWebFaultException, not as a raw exception.
			try {
				// One TimeKeeper per request. Its remain value is read afresh at each later call
				// instead of being stored in a local, so CreateAccessor and the write each get
				// whatever remain reports at that moment.
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				// A new Hashtable per request, so entries from an earlier put cannot carry over
				// into this one; Config fills it and the accessor call consumes it.
				Hashtable conf_set = new Hashtable();
				// Filling the set before CreateAccessor means that a failure while the object
				// writes its entries happens before any accessor is created.
				auto_configuration_via_DHCP.Config(conf_set);

				// The accessor is created after Config, inside the same try, so a failure here
				// also goes through CreateWebFaultException.
				IAccessor accessor = CreateAccessor(timer.remain);

				// Commit only selects which accessor method runs. Both branches pass the same
				// remain value, set and path, so a change to the path must be made in both lines.
				if (Commit) {
					// This path has no trailing slash, unlike the group paths written by the
					// whole-group putters below, for example "/settings/network/SNMP/".
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/auto_configuration_via_DHCP");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/auto_configuration_via_DHCP");
				}
			} catch (Exception ex) {
				// The original exception is handed to CreateWebFaultException and its result is
				// thrown, so timeouts, accessor errors and Config failures all reach the caller in
				// the form that method builds.
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* SNMP設定全体
		*/
		public relay.settings.network.SNMP_t Get_RelaySettingsNetworkSNMP()
		{
			// Group getter: unlike the single-value getters, it also passes RequestPath and an
			// Expanded value to Create.
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// C# evaluates arguments left to right, so RequestPath and Expanded(int.MaxValue)
				// are read before CreateAccessor runs and before remain is read a second time. The
				// argument passed to Expanded is int.MaxValue, the largest int.
				relay.settings.network.SNMP_t settings = relay.settings.network.SNMP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
				return settings;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Writes the SNMP group in one call: whatever SNMP.Config adds to the set is sent together
		/// under the group path. The putters below each address a single node.
		/// </summary>
		public void Put_RelaySettingsNetworkSNMP(relay.settings.network.SNMP_t SNMP)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				SNMP.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// The trailing slash appears on this group path in both branches, as it does
					// on every whole-group putter path in this file.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* SNMP設定のバージョン
		*/
		public relay.settings.network.version_t Get_RelaySettingsNetworkSNMPVersion()
		{
			// Single-value getter: it calls the three-argument Create, with neither RequestPath
			// nor an Expanded value.
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// The version value is built entirely by version_t.Create from the timer and the
				// accessor; the final null argument is passed the same way in every Create call
				// here.
				relay.settings.network.version_t setting = relay.settings.network.version_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Writes only the version node beneath the SNMP group path; which entries go into the set
		/// is decided by version.Config, not by this method.
		/// </summary>
		public void Put_RelaySettingsNetworkSNMPVersion(relay.settings.network.version_t version)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				version.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// The leaf path is the group path plus the node name, with no trailing slash.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/version");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/version");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* コミュニティ名またはユーザー名
		*/
		public relay.settings.network.community_name_or_user_name_t Get_RelaySettingsNetworkSNMPCommunityNameOrUserName()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Same read shape as the version getter, using the community_name_or_user_name_t
				// type.
				relay.settings.network.community_name_or_user_name_t setting = relay.settings.network.community_name_or_user_name_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// The parameter name matches the node name, which is also the last segment of the path
		/// below.
		/// </summary>
		public void Put_RelaySettingsNetworkSNMPCommunityNameOrUserName(relay.settings.network.community_name_or_user_name_t community_name_or_user_name)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				community_name_or_user_name.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// Writes under "/settings/network/SNMP/community_name_or_user_name"; this
					// string and the one in the else branch must stay identical.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/community_name_or_user_name");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/community_name_or_user_name");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* アクセスモード
		*/
		public relay.settings.network.access_mode_t Get_RelaySettingsNetworkSNMPAccessMode()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the access mode through access_mode_t.Create. Like every leaf getter, it
				// gets a newly created accessor, not one shared with other requests.
				relay.settings.network.access_mode_t setting = relay.settings.network.access_mode_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPAccessMode(relay.settings.network.access_mode_t access_mode)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// If access_mode is null, this call throws inside the try, so the caller receives
				// the converted fault and no accessor is created.
				access_mode.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/access_mode");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/access_mode");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 認証方式
		*/
		public relay.settings.network.authentication_t Get_RelaySettingsNetworkSNMPAuthentication()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// The authentication setting is read with the same timer-then-accessor order as
				// the other SNMP leaves.
				relay.settings.network.authentication_t setting = relay.settings.network.authentication_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPAuthentication(relay.settings.network.authentication_t authentication)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// Config fills the set before the accessor exists. A large set therefore costs
				// time on the same TimeKeeper before the write starts.
				authentication.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/authentication");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/authentication");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 認証パスワード
		*/
		public relay.settings.network.authentication_password_t Get_RelaySettingsNetworkSNMPAuthenticationPassword()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// The authentication password is read exactly like the other leaves; this method
				// adds no handling of its own to the returned value.
				relay.settings.network.authentication_password_t setting = relay.settings.network.authentication_password_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPAuthenticationPassword(relay.settings.network.authentication_password_t authentication_password)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// The password object writes its own entries into the set; this method passes the
				// set on to the accessor without inspecting it.
				authentication_password.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/authentication_password");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/authentication_password");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 暗号化
		*/
		public relay.settings.network.encryption_t Get_RelaySettingsNetworkSNMPEncryption()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the encryption setting through encryption_t.Create; the call order inside
				// the argument list matches the other leaf getters.
				relay.settings.network.encryption_t setting = relay.settings.network.encryption_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPEncryption(relay.settings.network.encryption_t encryption)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// Config runs first, then the accessor is created with whatever remain reports
				// after that.
				encryption.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/encryption");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/encryption");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 暗号化パスワード
		*/
		public relay.settings.network.encryption_password_t Get_RelaySettingsNetworkSNMPEncryptionPassword()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Same read shape as the authentication password getter, using the
				// encryption_password_t type.
				relay.settings.network.encryption_password_t setting = relay.settings.network.encryption_password_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPEncryptionPassword(relay.settings.network.encryption_password_t encryption_password)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// The set holds only what encryption_password.Config adds, and it goes to the
				// encryption_password node under SNMP.
				encryption_password.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/encryption_password");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/encryption_password");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* TRAP通知
		*/
		public relay.settings.network.TRAP_notification_t Get_RelaySettingsNetworkSNMPTrapNotification()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the TRAP notification leaf. The type name keeps its capital TRAP prefix,
				// as does the path segment.
				relay.settings.network.TRAP_notification_t setting = relay.settings.network.TRAP_notification_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPTrapNotification(relay.settings.network.TRAP_notification_t TRAP_notification)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// The parameter keeps the uppercase TRAP_notification spelling, which matches the
				// path segment written below.
				TRAP_notification.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_notification");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_notification");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* TRAP送信先
		*/
		public relay.settings.network.TRAP_destination_t Get_RelaySettingsNetworkSNMPTrapDestination()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the TRAP destination leaf through TRAP_destination_t.Create with the same
				// arguments as the other leaves.
				relay.settings.network.TRAP_destination_t setting = relay.settings.network.TRAP_destination_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPTrapDestination(relay.settings.network.TRAP_destination_t TRAP_destination)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// TRAP_destination.Config fills the set; a null argument fails here and is
				// converted by the catch.
				TRAP_destination.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_destination");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_destination");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* TRAP条件
		*/
		public relay.settings.network.TRAP_condition_t Get_RelaySettingsNetworkSNMPTrapCondition()
		{
			// TRAP_condition is a group, so, like the SNMP group getter, it passes RequestPath and
			// Expanded(int.MaxValue) to Create.
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				relay.settings.network.TRAP_condition_t settings = relay.settings.network.TRAP_condition_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
				return settings;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Writes the TRAP condition group under a path one level deeper than SNMP's group path,
		/// again ending in a slash.
		/// </summary>
		public void Put_RelaySettingsNetworkSNMPTrapCondition(relay.settings.network.TRAP_condition_t TRAP_condition)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				TRAP_condition.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// "/settings/network/SNMP/TRAP_condition/" begins with the SNMP group path, so
					// the SNMP group putter and this one address nested locations.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_condition/");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_condition/");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* パケットロスの割合
		*/
		public relay.settings.network.packet_loss_rate_t Get_RelaySettingsNetworkSNMPTrapConditionPacketLossRate()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// The packet loss rate leaf sits two levels below the SNMP group, inside
				// TRAP_condition, but is read with the plain three-argument Create.
				relay.settings.network.packet_loss_rate_t setting = relay.settings.network.packet_loss_rate_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPTrapConditionPacketLossRate(relay.settings.network.packet_loss_rate_t packet_loss_rate)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// The set is filled from packet_loss_rate before any accessor call, as in every
				// putter here.
				packet_loss_rate.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// The path includes the TRAP_condition segment; dropping it would address a
					// node directly under SNMP instead.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_condition/packet_loss_rate");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_condition/packet_loss_rate");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 入力状態変化監視の開始
		*/
		public relay.settings.network.filler_start_t Get_RelaySettingsNetworkSNMPTrapConditionFillerStart()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the filler_start leaf inside TRAP_condition with the same three-argument
				// Create.
				relay.settings.network.filler_start_t setting = relay.settings.network.filler_start_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkSNMPTrapConditionFillerStart(relay.settings.network.filler_start_t filler_start)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// filler_start.Config decides the entries; this method only chooses the path and
				// the commit branch.
				filler_start.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// The path has three segments under network: SNMP, TRAP_condition and
					// filler_start, with no trailing slash.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_condition/filler_start");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/SNMP/TRAP_condition/filler_start");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* UPnP
		*/
		public relay.settings.network.UPnP_t Get_RelaySettingsNetworkUPnP()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// UPnP is read as a group through UPnP_t.Create with RequestPath and
				// Expanded(int.MaxValue), like the other group getters.
				relay.settings.network.UPnP_t settings = relay.settings.network.UPnP_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
				return settings;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkUPnP(relay.settings.network.UPnP_t UPnP)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// UPnP.Config fills one set, and the group is written in a single accessor call.
				UPnP.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					// The UPnP group path sits directly under "/settings/network/", beside SNMP,
					// and ends with a slash.
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/UPnP/");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/UPnP/");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* UPnP機器の自動検出
		*/
		public relay.settings.network.automatic_unit_detection_t Get_RelaySettingsNetworkUPnPAutomaticUnitDetection()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// The automatic unit detection leaf is read through the plain three-argument
				// Create.
				relay.settings.network.automatic_unit_detection_t setting = relay.settings.network.automatic_unit_detection_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkUPnPAutomaticUnitDetection(relay.settings.network.automatic_unit_detection_t automatic_unit_detection)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// The parameter's Config fills the set that is written to the UPnP
				// automatic_unit_detection node.
				automatic_unit_detection.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/UPnP/automatic_unit_detection");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/UPnP/automatic_unit_detection");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* Windowsファイル共有
		*/
		public relay.settings.network.Windows_file_sharing_t Get_RelaySettingsNetworkWindowsFileSharing()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Windows file sharing is read as a group through Windows_file_sharing_t.Create
				// with RequestPath and Expanded(int.MaxValue).
				relay.settings.network.Windows_file_sharing_t settings = relay.settings.network.Windows_file_sharing_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
				return settings;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharing(relay.settings.network.Windows_file_sharing_t Windows_file_sharing)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// All entries from Windows_file_sharing.Config go out in one accessor call under
				// the group path.
				Windows_file_sharing.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* ユーザ名
		*/
		public relay.settings.network.user_t Get_RelaySettingsNetworkWindowsFileSharingUser()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// user_t.Create takes a fourth argument, the full node path. It repeats the path
				// the putter writes to, so changing one string without the others would make get
				// and put address different nodes.
				relay.settings.network.user_t setting = relay.settings.network.user_t.Create(timer, CreateAccessor(timer.remain), null, "/settings/network/Windows_file_sharing/user");
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingUser(relay.settings.network.user_t user)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// Config also receives the path, the same string used as the SetConfig and
				// TryConfig target below. All of these copies have to be kept equal.
				user.Config(conf_set, "/settings/network/Windows_file_sharing/user");

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/user");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/user");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* パスワード
		*/
		public relay.settings.network.password_t Get_RelaySettingsNetworkWindowsFileSharingPassword()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// password_t.Create also takes the full node path as a fourth argument, the same
				// string that the putter below passes to Config and the accessor.
				relay.settings.network.password_t setting = relay.settings.network.password_t.Create(timer, CreateAccessor(timer.remain), null, "/settings/network/Windows_file_sharing/password");
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingPassword(relay.settings.network.password_t password)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// As with user, the path given to Config matches the write target in both
				// branches.
				password.Config(conf_set, "/settings/network/Windows_file_sharing/password");

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/password");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/password");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 外部ストレージドライブの設定
		*/
		public relay.settings.network.storage_drives_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrives()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// The storage drives group is nested under Windows_file_sharing and is read
				// through Create with RequestPath and Expanded(int.MaxValue).
				relay.settings.network.storage_drives_t settings = relay.settings.network.storage_drives_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
				return settings;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrives(relay.settings.network.storage_drives_t storage_drives)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// storage_drives.Config fills the set that is written to the storage_drives group
				// path, which ends with a slash.
				storage_drives.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/storage_drives/");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/storage_drives/");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* USB1
		*/
		public relay.settings.network.USB1_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB1()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the USB1 leaf under storage_drives with the three-argument Create and no
				// explicit path.
				relay.settings.network.USB1_t setting = relay.settings.network.USB1_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB1(relay.settings.network.USB1_t USB1)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// USB1.Config fills the set; the path below adds the USB1 segment under
				// storage_drives.
				USB1.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/storage_drives/USB1");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/storage_drives/USB1");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* USB2
		*/
		public relay.settings.network.USB2_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB2()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Identical shape to the USB1 getter; only the type and the final path segment
				// differ.
				relay.settings.network.USB2_t setting = relay.settings.network.USB2_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
		public void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB2(relay.settings.network.USB2_t USB2)
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);

				Hashtable conf_set = new Hashtable();
				// Filled by USB2.Config and written to the USB2 node, next to USB1 under
				// storage_drives.
				USB2.Config(conf_set);

				IAccessor accessor = CreateAccessor(timer.remain);

				if (Commit) {
					accessor.SetConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/storage_drives/USB2");
				} else {
					accessor.TryConfig(timer.remain, conf_set, "/settings/network/Windows_file_sharing/storage_drives/USB2");
				}
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}

		/**
		* 内蔵HDD
		*/
		public relay.settings.network.internal_HDD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesInternalHDD()
		{
			try {
				TimeKeeper timer = new TimeKeeper(RelayTimeout);
				// Reads the internal HDD leaf through internal_HDD_t.Create. It follows the same
				// timer, accessor and null argument pattern, and its failures are converted by the
				// catch like every other method in the file.
				relay.settings.network.internal_HDD_t setting = relay.settings.network.internal_HDD_t.Create(timer, CreateAccessor(timer.remain), null);
				return setting;
			} catch (Exception ex) {
				throw CreateWebFaultException(ex);
			}
		}
	}
}
