/*
 * Builds the system drive and display settings tree from a flat configuration table keyed by
 * dotted names such as "system.storage_drives.USB1". Each leaf class reads one key through its
 * static Create and returns null when that key is missing, so absent settings drop out of the
 * serialized XML. The two composite classes take a path and an expand depth. Below zero they
 * return a stub holding only href. Otherwise they fetch the table once through IAccessor.GetConfig
 * and hand it to each leaf, so every child reads the same table.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Collections;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.system
{
	/// <summary>
	/// Groups the check-at-startup and spin-down settings under one element; the Order values fix
	/// the serialized sequence, with check_at_startup written before spin_down_time.
	/// </summary>
	[Serializable()]
	[ThisXmlRoot("internal_drive")]
	public class internal_drive_t
	{
		/// <summary>
		/// Set only on the stub returned when expand is below zero; a fully built object leaves
		/// href null.
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public check_at_startup_t check_at_startup;
		[ThisXmlElement(Order=1)]
		public spin_down_time_t spin_down_time;

		public static internal_drive_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			// The post-decrement compares the old value, so expand 0 builds the full object while
			// expand -1 returns the href stub.
			if(expand-- < 0)
				return new internal_drive_t {href = path};

			// Fetching here and passing the table down lets one GetConfig call serve both leaves;
			// a caller that already holds a table can pass it in and skip the fetch.
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			internal_drive_t obj = new internal_drive_t
			{
				check_at_startup = check_at_startup_t.Create(timer, accessor, config),
				spin_down_time = spin_down_time_t.Create(timer, accessor, config),
			};
			// When neither setting exists the whole element is dropped instead of being emitted
			// empty; one present setting is enough to keep it.
			if(obj.check_at_startup == null && obj.spin_down_time == null)
				return null;
			return obj;
		}
	}
	[Serializable()]
	[ThisXmlRoot("check_at_startup")]
	public class check_at_startup_t
	{
		/// <summary>
		/// Serialized as the text content of the check_at_startup element rather than as a child
		/// element or attribute.
		/// </summary>
		[XmlText]
		public string text;

		/// <summary>
		/// Also callable on its own with a null table, in which case it fetches the configuration
		/// itself.
		/// </summary>
		public static check_at_startup_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.internal_drive.check_at_startup"];
			if(value != null)
			{
				// Concatenating with an empty string stores the value's string form whatever
				// object type the table held.
				return new check_at_startup_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("spin_down_time")]
	public class spin_down_time_t
	{
		[XmlText]
		public string text;

		public static spin_down_time_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			// The configuration key spells the name spindown_time while the element is
			// spin_down_time, so neither can be derived from the other when renaming.
			object value = config["system.internal_drive.spindown_time"];
			if(value != null)
			{
				return new spin_down_time_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	/// <summary>
	/// Same stub-or-build scheme as internal_drive_t over five drive entries; with only the USB1
	/// key present, for example, the result holds USB1 and four null members.
	/// </summary>
	[Serializable()]
	[ThisXmlRoot("storage_drives")]
	public class storage_drives_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public USB1_t USB1;
		[ThisXmlElement(Order=1)]
		public USB2_t USB2;
		[ThisXmlElement(Order=2)]
		public internal_HDD_t internal_HDD;
		[ThisXmlElement(Order=3)]
		public SD_t SD;
		[ThisXmlElement(Order=4)]
		public network_t network;

		/// <summary>
		/// The depth rule matches internal_drive_t.Create: expand 0 builds, expand -1 returns a
		/// stub with only href.
		/// </summary>
		public static storage_drives_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if(expand-- < 0)
				return new storage_drives_t {href = path};

			if(config == null)
				config = accessor.GetConfig(timer.remain);

			storage_drives_t obj = new storage_drives_t
			{
				USB1 = USB1_t.Create(timer, accessor, config),
				USB2 = USB2_t.Create(timer, accessor, config),
				internal_HDD = internal_HDD_t.Create(timer, accessor, config),
				SD = SD_t.Create(timer, accessor, config),
				network = network_t.Create(timer, accessor, config),
			};
			// The element is dropped only when all five drive keys are missing from the table.
			if(obj.USB1 == null && obj.USB2 == null && obj.internal_HDD == null && obj.SD == null && obj.network == null)
				return null;
			return obj;
		}
	}
	/// <summary>
	/// Shared base for the five storage entries: each subclass inherits this text field and adds
	/// only its own root name and configuration key.
	/// </summary>
	[Serializable()]
	[ThisXmlRoot("drive_read_write")]
	public class drive_read_write_t
	{
		[XmlText]
		public string text;
	}
	[Serializable()]
	[ThisXmlRoot("USB1")]
	public class USB1_t : drive_read_write_t
	{
		public static USB1_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.storage_drives.USB1"];
			if(value != null)
			{
				return new USB1_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("USB2")]
	public class USB2_t : drive_read_write_t
	{
		public static USB2_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.storage_drives.USB2"];
			if(value != null)
			{
				return new USB2_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("internal_HDD")]
	public class internal_HDD_t : drive_read_write_t
	{
		public static internal_HDD_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.storage_drives.internal_HDD"];
			if(value != null)
			{
				return new internal_HDD_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("SD")]
	public class SD_t : drive_read_write_t
	{
		public static SD_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.storage_drives.SD"];
			if(value != null)
			{
				return new SD_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("network")]
	public class network_t : drive_read_write_t
	{
		public static network_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.storage_drives.network"];
			if(value != null)
			{
				return new network_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("network_configuration_screen")]
	public class network_configuration_screen_t
	{
		/// <summary>
		/// The value is written as an XML attribute named enabled, unlike the drive entries that
		/// carry theirs as element text; the four classes that follow use the same attribute form.
		/// </summary>
		[ThisXmlAttribute]
		public string enabled;

		public static network_configuration_screen_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.network_configuration_screen.enabled"];
			if(value != null)
			{
				return new network_configuration_screen_t
				{
					enabled = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("clock_display")]
	public class clock_display_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static clock_display_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.clock_display.enabled"];
			if(value != null)
			{
				return new clock_display_t
				{
					enabled = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("information_view")]
	public class information_view_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static information_view_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.information_view.enabled"];
			if(value != null)
			{
				return new information_view_t
				{
					enabled = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("HDMI_CEC")]
	public class HDMI_CEC_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static HDMI_CEC_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.HDMI_CEC.enabled"];
			if(value != null)
			{
				return new HDMI_CEC_t
				{
					enabled = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("touch_screen_calibration")]
	public class touch_screen_calibration_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static touch_screen_calibration_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			object value = config["system.touch_screen_calibration.enabled"];
			if(value != null)
			{
				return new touch_screen_calibration_t
				{
					enabled = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("LCD_display")]
	public class LCD_display_t
	{
		[XmlText]
		public string text;

		public static LCD_display_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if(config == null)
				config = accessor.GetConfig(timer.remain);

			// Reads a key placed directly under system with no sub-name, and carries its value as
			// element text like the drive entries.
			object value = config["system.LCD_display"];
			if(value != null)
			{
				return new LCD_display_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
}
