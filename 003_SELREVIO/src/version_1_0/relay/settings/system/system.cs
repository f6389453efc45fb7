/*
 * Defines the system settings section. It holds an XML namespace derived from the parent settings
 * namespace, attribute types that put tagged elements and attributes into that namespace, and a
 * tree of serializable classes filled from a flat configuration Hashtable with keys such as
 * system.UPS.mode. system_t.Create is the entry point: it loads the table through
 * accessor.GetConfig(timer.remain) when none was given and passes it down, so every node reads the
 * same table. Branch nodes take a path and an expand depth, each level spending one, and return
 * only an href stub once the depth runs out. Leaf nodes read one key and return null when it has
 * no value, which leaves that element out of the serialized XML.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using log4net;
using log4net.Appender;
using System.Runtime.CompilerServices;
using System.Data.SQLite;

using SELREVIO.version_1_0.util;


namespace SELREVIO.version_1_0.relay.settings.system
{
	/// <summary>
	/// The single static instance lets the static URI property reach the overridable URI_, so the
	/// derived value is computed through the parent's logic.
	/// </summary>
	public class ThisNamespace : relay.settings.ThisNamespace
	{
		static ThisNamespace instance = new ThisNamespace();

		public static string URI
		{
			get { return instance.URI_; }
		}

		protected override string URI_
		{
			get
			{
				// Appends ".system" to the parent's URI, so a parent URI U gives U.system. When
				// IsNullOrEmpty reports the parent as empty, the result is the empty string rather
				// than a bare ".system".
				if (base.URI_.IsNullOrEmpty() == false)
				{
					return base.URI_ + ".system";
				}
				return "";
			}
		}
	}
	/// <summary>
	/// Each of these three attribute types sets Namespace in both constructors, so every member
	/// tagged with them is qualified with ThisNamespace.URI without naming it at each use.
	/// </summary>
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlRootAttribute(string elementName)
		  : base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlElementAttribute(string elementName)
		  : base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
		  : base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

	/// <summary>
	/// Order fixes the sequence of child elements in the output. XmlSerializer requires that once
	/// one element member of a class has Order, all of them do, so a new member needs its own next
	/// number.
	/// </summary>
	[
	  Serializable()
	, ThisXmlRoot("system")
	]
	public class system_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public user_name_t user_name;

		[ThisXmlElement(Order = 1)]
		public password_t password;

		[ThisXmlElement(Order = 2)]
		public timezone_t timezone;

		[ThisXmlElement(Order = 3)]
		public display_language_t display_language;

		[ThisXmlElement(Order = 4)]
		public logging_t logging;

		[ThisXmlElement(Order = 5)]
		public running_mode_t running_mode;

		[ThisXmlElement(Order = 6)]
		public remote_t remote;

		[ThisXmlElement(Order = 7)]
		public Wake_On_LAN_t Wake_On_LAN;

		[ThisXmlElement(Order = 8)]
		public UPS_t UPS;

		[ThisXmlElement(Order = 9)]
		public network_drive_t network_drive;

		[ThisXmlElement(Order = 10)]
		public network_drive_A_t network_drive_A;

		[ThisXmlElement(Order = 11)]
		public network_drive_B_t network_drive_B;

		[ThisXmlElement(Order = 12)]
		public network_drive_C_t network_drive_C;

		[ThisXmlElement(Order = 13)]
		public network_drive_D_t network_drive_D;

		[ThisXmlElement(Order = 14)]
		public internal_drive_t internal_drive;

		[ThisXmlElement(Order = 15)]
		public storage_drives_t storage_drives;

		[ThisXmlElement(Order = 16)]
		public network_configuration_screen_t network_configuration_screen;

		[ThisXmlElement(Order = 17)]
		public clock_display_t clock_display;

		[ThisXmlElement(Order = 18)]
		public information_view_t information_view;

		[ThisXmlElement(Order = 19)]
		public HDMI_CEC_t HDMI_CEC;

		[ThisXmlElement(Order = 20)]
		public touch_screen_calibration_t touch_screen_calibration;

		[ThisXmlElement(Order = 21)]
		public LCD_display_t LCD_display;

		/// <summary>
		/// Trace of expand: with 1, this level passes and hands 0 to its branch children, remote
		/// then passes and hands -1 to keys, and keys returns an href stub. With 0 every branch
		/// child is a stub, and with -1 system itself is.
		/// </summary>
		public static system_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new system_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// Leaf members are read from the shared table regardless of expand; only branch
			// members receive path and expand. Each branch child's path comes from AppendIf with
			// the child's name and a trailing slash.
			return new system_t
			  {
			    user_name = user_name_t.Create(timer, accessor, config, "system.user_name")
			  , password = password_t.Create(timer, accessor, config, "system.password")
			  , timezone = timezone_t.Create(timer, accessor, config)
			  , display_language = display_language_t.Create(timer, accessor, config)
			  , logging = logging_t.Create(path.AppendIf("logging/"), expand, timer, accessor, config)
			  , running_mode = running_mode_t.Create(timer, accessor, config, "system.running_mode")
			  , remote = remote_t.Create(path.AppendIf("remote/"), expand, timer, accessor, config)
			  , Wake_On_LAN = Wake_On_LAN_t.Create(timer, accessor, config)
			  , UPS = UPS_t.Create(path.AppendIf("UPS/"), expand, timer, accessor, config)
			  , network_drive = network_drive_t.Create(path.AppendIf("network_drive/"), expand, timer, accessor, config)
			  , network_drive_A = network_drive_A_t.Create(path.AppendIf("network_drive_A/"), expand, timer, accessor, config)
			  , network_drive_B = network_drive_B_t.Create(path.AppendIf("network_drive_B/"), expand, timer, accessor, config)
			  , network_drive_C = network_drive_C_t.Create(path.AppendIf("network_drive_C/"), expand, timer, accessor, config)
			  , network_drive_D = network_drive_D_t.Create(path.AppendIf("network_drive_D/"), expand, timer, accessor, config)
			  , internal_drive = internal_drive_t.Create(path.AppendIf("internal_drive/"), expand, timer, accessor, config)
			  , storage_drives = storage_drives_t.Create(path.AppendIf("storage_drives/"), expand, timer, accessor, config)
			  , network_configuration_screen = network_configuration_screen_t.Create(timer, accessor, config)
			  , clock_display = clock_display_t.Create(timer, accessor, config)
			  , information_view = information_view_t.Create(timer, accessor, config)
			  , HDMI_CEC = HDMI_CEC_t.Create(timer, accessor, config)
			  , touch_screen_calibration = touch_screen_calibration_t.Create(timer, accessor, config)
			  , LCD_display = LCD_display_t.Create(timer, accessor, config)
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("user_name")
	]
	public class user_name_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// The caller supplies the key; system_t passes system.user_name. Any non-null value is
		/// stored as its ToString() text.
		/// </summary>
		public static user_name_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new user_name_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("password")
	]
	public class password_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// Also used for the network drive passwords under their own keys, so they all produce a
		/// password element.
		/// </summary>
		public static password_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new password_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("timezone")
	]
	public class timezone_t
	{
		[ThisXmlAttribute]
		public string daylight_saving_time;

		[XmlText]
		public string text;

		public static timezone_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// Only a missing timezone value gives null. The daylight-saving flag goes through
			// TryString with a null fallback, so it cannot suppress the element.
			var obj1 = config["system.timezone"];
			var obj2 = config["system.timezone.daylight_saving_time"];
			if (obj1 == null)
			{
				return null;
			}
			return new timezone_t
			  {
			    daylight_saving_time = obj2.TryString(null)
			  , text = obj1.ToString()
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("display_language")
	]
	public class display_language_t
	{
		[XmlText]
		public string text;

		public static display_language_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// A missing or null entry gives null, and the element is then omitted.
			var obj = config["system.display_language"];
			if (obj == null)
			{
				return null;
			}
			return new display_language_t
			  {
			    text = obj.ToString()
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("logging")
	]
	public class logging_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public remote_host_name_t remote_host_name;

		[ThisXmlElement(Order = 1)]
		public output_drive_t output_drive;

		/// <summary>
		/// This branch is not gated on any key: once expanded it is returned even when both members
		/// are null, which produces an empty logging element.
		/// </summary>
		public static logging_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new logging_t { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			return new logging_t
			  {
			    remote_host_name = remote_host_name_t.Create(timer, accessor, config)
			  , output_drive = output_drive_t.Create(timer, accessor, config)
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("remote_host_name")
	]
	public class remote_host_name_t
	{
		[XmlText]
		public string text;

		public static remote_host_name_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			// Both logging leaves read fixed keys under system.logging and do not use expand.
			if (config["system.logging.remote_host_name"] is object value)
			{
				return new remote_host_name_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("output_drive")
	]
	public class output_drive_t
	{
		[XmlText]
		public string text;

		public static output_drive_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			if (config["system.logging.output_drive"] is object value)
			{
				return new output_drive_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("running_mode")
	]
	public class running_mode_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// The caller supplies the key, as it does for user_name and password.
		/// </summary>
		public static running_mode_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new running_mode_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("remote")
	]
	public class remote_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlAttribute]
		public string enabled;

		[ThisXmlElement(Order = 0)]
		public id_t id;

		[ThisXmlElement(Order = 1)]
		public keys_t keys;

		/// <summary>
		/// Unlike logging, remote exists only when system.remote.enabled has a value; without it,
		/// id and keys are never read and null is returned. keys receives the already decremented
		/// expand, so it sits one level deeper.
		/// </summary>
		public static remote_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new remote_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config["system.remote.enabled"] is object value)
			{
				return new remote_t
				  {
				    enabled = value.ToString()
				  , id = id_t.Create(timer, accessor, config)
				  , keys = keys_t.Create(path.AppendIf("keys/"), expand, timer, accessor, config)
				  };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("id")
	]
	public class id_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// remote_t.Create calls this only after it finds system.remote.enabled, so id is absent
		/// whenever remote is.
		/// </summary>
		public static id_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config["system.remote.id"] is object value)
			{
				return new id_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("keys")
	]
	public class keys_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public power_t power;

		/// <summary>
		/// Returned whenever expanded, even if power comes back null.
		/// </summary>
		public static keys_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new keys_t { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			return new keys_t
			  {
			    power = power_t.Create(timer, accessor, config)
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("power")
	]
	public class power_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static power_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// The element has no text content; it carries only the enabled attribute and is null
			// when the key has no value.
			if (config["system.remote.keys.power.enabled"] is object value)
			{
				return new power_t { enabled = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("Wake_On_LAN")
	]
	public class Wake_On_LAN_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static Wake_On_LAN_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// The element has only an attribute and is present only when the flag key has a value,
			// stored as its ToString() text.
			if (config["system.Wake_On_LAN.enabled"] is object value)
			{
				return new Wake_On_LAN_t { enabled = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("UPS")
	]
	public class UPS_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public mode_t mode;

		[ThisXmlElement(Order = 1)]
		public remaining_battery_lifetime_t remaining_battery_lifetime;

		[ThisXmlElement(Order = 2)]
		public remaining_battery_power_t remaining_battery_power;

		[ThisXmlElement(Order = 3)]
		public group_t group;

		/// <summary>
		/// mode gates the whole section. Lifetime, power and group are read only when mode_t.Create
		/// returns an object for system.UPS.mode; without it, null is returned and those values are
		/// not read.
		/// </summary>
		public static UPS_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new UPS_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (mode_t.Create(timer, accessor, config, "system.UPS.mode") is mode_t mode)
			{
				return new UPS_t
				  {
				    mode = mode
				  , remaining_battery_lifetime = remaining_battery_lifetime_t.Create(timer, accessor, config)
				  , remaining_battery_power = remaining_battery_power_t.Create(timer, accessor, config)
				  , group = group_t.Create(timer, accessor, config)
				  };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("mode")
	]
	public class mode_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// The caller supplies the key, and UPS_t tests the result to decide whether the UPS
		/// section exists.
		/// </summary>
		public static mode_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new mode_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("remaining_battery_lifetime")
	]
	public class remaining_battery_lifetime_t
	{
		[ThisXmlAttribute]
		public string unit;

		/// <summary>
		/// An int field marked XmlText is written as the element's text, so a present entry always
		/// serializes a number.
		/// </summary>
		[XmlText]
		public int text;

		public static remaining_battery_lifetime_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			// A missing value gives null. A present value goes through TryInt32 with 0 as
			// fallback, and the unit through TryString with sec as fallback, so an entry stored
			// without a unit can still carry sec.
			var obj1 = config["system.UPS.remaining_battery_lifetime"];
			var obj2 = config["system.UPS.remaining_battery_lifetime.unit"];
			if (obj1 == null)
			{
				return null;
			}
			return new remaining_battery_lifetime_t
			  {
			    unit = obj2.TryString("sec")
			  , text = obj1.TryInt32(0)
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("remaining_battery_power")
	]
	public class remaining_battery_power_t
	{
		[ThisXmlAttribute]
		public string unit;

		[XmlText]
		public int text;

		public static remaining_battery_power_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			// Follows the same scheme as the lifetime reading, with percent as the unit fallback.
			var obj1 = config["system.UPS.remaining_battery_power"];
			var obj2 = config["system.UPS.remaining_battery_power.unit"];
			if (obj1 == null)
			{
				return null;
			}
			return new remaining_battery_power_t
			  {
			    unit = obj2.TryString("percent")
			  , text = obj1.TryInt32(0)
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("group")
	]
	public class group_t
	{
		[XmlText]
		public string text;

		public static group_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// A plain text leaf, with no unit attribute and no numeric conversion, unlike the two
			// battery readings.
			if (config["system.UPS.group"] is object value)
			{
				return new group_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("network_drive")
	]
	public class network_drive_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public path_t path;

		[ThisXmlElement(Order = 1)]
		public user_t user;

		[ThisXmlElement(Order = 2)]
		public password_t password;

		public static network_drive_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new network_drive_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// All three leaves are read before the check. Null results only when none of path,
			// user and password has a value, and any one of them is enough to produce the element.
			var resultX1 = path_t.Create(timer, accessor, config, "system.network_drive.path");
			var resultX2 = user_t.Create(timer, accessor, config, "system.network_drive.user");
			var resultX3 = password_t.Create(timer, accessor, config, "system.network_drive.password");
			if (resultX1 == null && resultX2 == null && resultX3 == null)
			{
				return null;
			}
			return new network_drive_t
			  {
			    path = resultX1
			  , user = resultX2
			  , password = resultX3
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("network_drive_A")
	]
	public class network_drive_A_t : network_drive_t
	{
		/// <summary>
		/// This subclass inherits the path, user and password fields and changes only its root name
		/// and key prefix. Create is declared with new and hides the base method, so the static
		/// type at the call site decides which prefix is read.
		/// </summary>
		public static new network_drive_A_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new network_drive_A_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			var resultY1 = path_t.Create(timer, accessor, config, "system.network_drive_A.path");
			var resultY2 = user_t.Create(timer, accessor, config, "system.network_drive_A.user");
			var resultY3 = password_t.Create(timer, accessor, config, "system.network_drive_A.password");
			if (resultY1 == null && resultY2 == null && resultY3 == null)
			{
				return null;
			}
			return new network_drive_A_t
			  {
			    path = resultY1
			  , user = resultY2
			  , password = resultY3
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("network_drive_B")
	]
	public class network_drive_B_t : network_drive_t
	{
		/// <summary>
		/// Follows the same steps as network_drive_A_t, using the system.network_drive_B prefix.
		/// </summary>
		public static new network_drive_B_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new network_drive_B_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			var resultY1 = path_t.Create(timer, accessor, config, "system.network_drive_B.path");
			var resultY2 = user_t.Create(timer, accessor, config, "system.network_drive_B.user");
			var resultY3 = password_t.Create(timer, accessor, config, "system.network_drive_B.password");
			if (resultY1 == null && resultY2 == null && resultY3 == null)
			{
				return null;
			}
			return new network_drive_B_t
			  {
			    path = resultY1
			  , user = resultY2
			  , password = resultY3
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("network_drive_C")
	]
	public class network_drive_C_t : network_drive_t
	{
		/// <summary>
		/// Follows the same steps as network_drive_A_t, using the system.network_drive_C prefix.
		/// </summary>
		public static new network_drive_C_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new network_drive_C_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			var resultY1 = path_t.Create(timer, accessor, config, "system.network_drive_C.path");
			var resultY2 = user_t.Create(timer, accessor, config, "system.network_drive_C.user");
			var resultY3 = password_t.Create(timer, accessor, config, "system.network_drive_C.password");
			if (resultY1 == null && resultY2 == null && resultY3 == null)
			{
				return null;
			}
			return new network_drive_C_t
			  {
			    path = resultY1
			  , user = resultY2
			  , password = resultY3
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("network_drive_D")
	]
	public class network_drive_D_t : network_drive_t
	{
		/// <summary>
		/// Follows the same steps as network_drive_A_t, using the system.network_drive_D prefix.
		/// </summary>
		public static new network_drive_D_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new network_drive_D_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			var resultY1 = path_t.Create(timer, accessor, config, "system.network_drive_D.path");
			var resultY2 = user_t.Create(timer, accessor, config, "system.network_drive_D.user");
			var resultY3 = password_t.Create(timer, accessor, config, "system.network_drive_D.password");
			if (resultY1 == null && resultY2 == null && resultY3 == null)
			{
				return null;
			}
			return new network_drive_D_t
			  {
			    path = resultY1
			  , user = resultY2
			  , password = resultY3
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("user")
	]
	public class user_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// Used by each network drive with its own key, under the same null rule as the other
		/// leaves.
		/// </summary>
		public static user_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new user_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("path")
	]
	public class path_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// Reads the drive path for whichever prefix the caller passes in key; a missing entry
		/// gives null.
		/// </summary>
		public static path_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new path_t { text = value.ToString() };
			}
			return null;
		}
	}
}
