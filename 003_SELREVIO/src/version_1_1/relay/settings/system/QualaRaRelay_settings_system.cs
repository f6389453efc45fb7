/*
 * Defines the XML namespace for the system part of the settings and the serialization attributes
 * that stamp it on roots, elements and attributes. system_t uses the same Hashtable mapping scheme
 * as the other settings containers. Its Create fetches one table for the system subtree and passes
 * it to every child, while its Config writes the present children back under matching keys.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.system {
/// <summary>
/// Derives this namespace from the parent settings namespace by extending its URI.
/// </summary>
public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace {
	/// <summary>
	/// The static URI property below reads through this single instance.
	/// </summary>
	private static ThisNamespace instance = new ThisNamespace();
	/// <summary>
	/// Uses new to hide the base static property, so ThisNamespace.URI resolves to this level's
	/// value.
	/// </summary>
	public static new string URI {
		get { return instance.URI_; }
	}
	protected override string URI_ {
		get {
			// With a parent URI of "ns", this yields "ns.system"; an empty or null parent URI
			// gives an empty string instead of ".system".
			if(!base.URI_.IsNullOrEmpty()) {
				return base.URI_ + ".system";
			}
			return "";
		}
	}
}
/// <summary>
/// Sets the namespace on construction, so types marked with it serialize into this namespace
/// without naming it.
/// </summary>
public class ThisXmlRootAttribute: XmlRootAttribute {
	public ThisXmlRootAttribute(): base() {
		this.Namespace = ThisNamespace.URI;
		// IsNullable false means that, in XmlSerializer's terms, null members are left out rather
		// than written with xsi:nil.
		this.IsNullable = false;
	}
	public ThisXmlRootAttribute(string elementName): base(elementName) {
		this.Namespace = ThisNamespace.URI;
		this.IsNullable = false;
	}
}
public class ThisXmlElementAttribute: XmlElementAttribute {
	public ThisXmlElementAttribute(): base() {
		this.Namespace = ThisNamespace.URI;
		this.IsNullable = false;
	}
	public ThisXmlElementAttribute(string elementName): base(elementName) {
		this.Namespace = ThisNamespace.URI;
		this.IsNullable = false;
	}
}
/// <summary>
/// Sets only Namespace, because XmlAttributeAttribute has no IsNullable property.
/// </summary>
public class ThisXmlAttributeAttribute: XmlAttributeAttribute {
	public ThisXmlAttributeAttribute(): base() {
		this.Namespace = ThisNamespace.URI;
	}
	public ThisXmlAttributeAttribute(string attributeName): base(attributeName) {
		this.Namespace = ThisNamespace.URI;
	}
}
#region SYSTEM_T
[Serializable()]
[ThisXmlRoot("system")]
public class system_t {
	internal const string xpath = "/settings/system/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public user_name_t user_name;
	[ThisXmlElement]
	public password_t password;
	[ThisXmlElement]
	public timezone_t timezone;
	[ThisXmlElement]
	public display_language_t display_language;
	[ThisXmlElement]
	public logging_t logging;
	[ThisXmlElement]
	public running_mode_t running_mode;
	[ThisXmlElement]
	public remote_t remote;
	[ThisXmlElement]
	public Wake_On_LAN_t Wake_On_LAN;
	[ThisXmlElement]
	public UPS_t UPS;
	[ThisXmlElement]
	public default_drive_t default_drive;
	[ThisXmlElement]
	public network_drive_t network_drive;
	[ThisXmlElement]
	public network_drive_A_t network_drive_A;
	[ThisXmlElement]
	public network_drive_B_t network_drive_B;
	[ThisXmlElement]
	public network_drive_C_t network_drive_C;
	[ThisXmlElement]
	public network_drive_D_t network_drive_D;
	[ThisXmlElement]
	public internal_drive_t internal_drive;
	[ThisXmlElement]
	public storage_drives_t storage_drives;
	[ThisXmlElement]
	public network_configuration_screen_t network_configuration_screen;
	[ThisXmlElement]
	public clock_display_t clock_display;
	[ThisXmlElement]
	public information_view_t information_view;
	[ThisXmlElement]
	public HDMI_CEC_t HDMI_CEC;
	[ThisXmlElement]
	public touch_screen_calibration_t touch_screen_calibration;
	[ThisXmlElement]
	public LCD_display_t LCD_display;

	/// <summary>
	/// Follows the same contract as the network containers: a negative expand gives an href stub,
	/// and otherwise children are built from one shared table.
	/// </summary>
	public static system_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new system_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		// Of the 23 children, 3 are leaves whose key is passed in, 12 are nested containers given
		// an extended path and the reduced depth, and 8 are leaves that read fixed keys.
		var target = new system_t {
			user_name = user_name_t.Create(keeper, accessor, config, "/settings/system/user_name"),
			password = password_t.Create(keeper, accessor, config, "/settings/system/password"),
			timezone = timezone_t.Create(keeper, accessor, config),
			display_language = display_language_t.Create(keeper, accessor, config),
			logging = logging_t.Create(path.AppendIf("logging/"), expand, keeper, accessor, config),
			running_mode = running_mode_t.Create(keeper, accessor, config, "/settings/system/running_mode"),
			remote = remote_t.Create(path.AppendIf("remote/"), expand, keeper, accessor, config),
			Wake_On_LAN = Wake_On_LAN_t.Create(keeper, accessor, config),
			UPS = UPS_t.Create(path.AppendIf("UPS/"), expand, keeper, accessor, config),
			default_drive = default_drive_t.Create(keeper, accessor, config),
			network_drive = network_drive_t.Create(path.AppendIf("network_drive/"), expand, keeper, accessor, config),
			network_drive_A = network_drive_A_t.Create(path.AppendIf("network_drive_A/"), expand, keeper, accessor, config),
			network_drive_B = network_drive_B_t.Create(path.AppendIf("network_drive_B/"), expand, keeper, accessor, config),
			network_drive_C = network_drive_C_t.Create(path.AppendIf("network_drive_C/"), expand, keeper, accessor, config),
			network_drive_D = network_drive_D_t.Create(path.AppendIf("network_drive_D/"), expand, keeper, accessor, config),
			internal_drive = internal_drive_t.Create(path.AppendIf("internal_drive/"), expand, keeper, accessor, config),
			storage_drives = storage_drives_t.Create(path.AppendIf("storage_drives/"), expand, keeper, accessor, config),
			network_configuration_screen = network_configuration_screen_t.Create(path.AppendIf("network_configuration_screen/"), expand, keeper, accessor, config),
			clock_display = clock_display_t.Create(path.AppendIf("clock_display/"), expand, keeper, accessor, config),
			information_view = information_view_t.Create(keeper, accessor, config),
			HDMI_CEC = HDMI_CEC_t.Create(keeper, accessor, config),
			touch_screen_calibration = touch_screen_calibration_t.Create(keeper, accessor, config),
			LCD_display = LCD_display_t.Create(keeper, accessor, config)
		};
		// If every child is absent, the system node collapses to null.
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	/// <summary>
	/// user_name, password and running_mode receive the same explicit keys used in Create; the
	/// other children supply their own keys.
	/// </summary>
	public void Config(Hashtable config) {
		if(user_name!=null) user_name.Config(config, "/settings/system/user_name");
		if(password!=null) password.Config(config, "/settings/system/password");
		if(timezone!=null) timezone.Config(config);
		if(display_language!=null) display_language.Config(config);
		if(logging!=null) logging.Config(config);
		if(running_mode!=null) running_mode.Config(config, "/settings/system/running_mode");
		if(remote!=null) remote.Config(config);
		if(Wake_On_LAN!=null) Wake_On_LAN.Config(config);
		if(UPS!=null) UPS.Config(config);
		if(default_drive!=null) default_drive.Config(config);
		if(network_drive!=null) network_drive.Config(config);
		if(network_drive_A!=null) network_drive_A.Config(config);
		if(network_drive_B!=null) network_drive_B.Config(config);
		if(network_drive_C!=null) network_drive_C.Config(config);
		if(network_drive_D!=null) network_drive_D.Config(config);
		if(internal_drive!=null) internal_drive.Config(config);
		if(storage_drives!=null) storage_drives.Config(config);
		if(network_configuration_screen!=null) network_configuration_screen.Config(config);
		if(clock_display!=null) clock_display.Config(config);
		if(information_view!=null) information_view.Config(config);
		if(HDMI_CEC!=null) HDMI_CEC.Config(config);
		if(touch_screen_calibration!=null) touch_screen_calibration.Config(config);
		if(LCD_display!=null) LCD_display.Config(config);
	}
}
#endregion
}
