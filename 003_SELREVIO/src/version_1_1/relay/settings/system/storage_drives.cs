/*
 * Maps the storage drive settings between a Hashtable keyed by paths under
 * "/settings/system/storage_drives/" and a container object with one child per drive. The
 * container follows the link-or-expand rule: a negative depth gives an href-only object, which is
 * dropped when a supplied table lacks the section key. Otherwise one table is fetched if needed
 * and handed to all five drive readers. Each drive type inherits its text field from
 * drive_read_write_t, reads it only when its key has a value, and always writes it back in Config.
 */
namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using SELREVIO.version_1_1.util;

	[Serializable]
	[ThisXmlRoot("storage_drives")]
	public class storage_drives_t
	{
		internal const string xpath = "/settings/system/storage_drives/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public USB1_t USB1;

		[ThisXmlElement]
		public USB2_t USB2;

		[ThisXmlElement]
		public internal_HDD_t internal_HDD;

		[ThisXmlElement]
		public SD_t SD;

		[ThisXmlElement]
		public network_t network;

		/// <summary>
		/// create a 'storage_drives_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static storage_drives_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Example: called with expand -1 and a table that has no
			// "/settings/system/storage_drives/" entry, this returns null; called with no table at
			// all, it returns a link holding path.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new storage_drives_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			// All five drives read from the same table, and each returns null when its key is
			// absent.
			storage_drives_t ret = new storage_drives_t
			{
				USB1 = USB1_t.Create(keeper, accessor, config),
				USB2 = USB2_t.Create(keeper, accessor, config),
				internal_HDD = internal_HDD_t.Create(keeper, accessor, config),
				SD = SD_t.Create(keeper, accessor, config),
				network = network_t.Create(keeper, accessor, config)
			};
			// If no drive key was found, the whole section is null.
			return ret.AllPublicMemberIsNull() ? null : ret;
		}

		/// <summary>
		/// Only non-null drives write, so a partially filled object adds only the keys it holds.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (USB1 != null)
			{
				USB1.Config(config);
			}
			if (USB2 != null)
			{
				USB2.Config(config);
			}
			if (internal_HDD != null)
			{
				internal_HDD.Config(config);
			}
			if (SD != null)
			{
				SD.Config(config);
			}
			if (network != null)
			{
				network.Config(config);
			}
		}
	}

	/// <summary>
	/// Base class that gives every drive the same XmlText string. It has no Create or Config of its
	/// own, so each subclass carries its own key and methods.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("drive_read_write")]
	public class drive_read_write_t
	{
		[XmlText]
		public string text;
	}

	[Serializable]
	[ThisXmlRoot("USB1")]
	public class USB1_t : drive_read_write_t
	{
		internal const string xpath = "/settings/system/storage_drives/USB1";

		/// <summary>
		/// create a 'USB1_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static USB1_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			// The table value is kept in its ToString form. An absent key yields null, not an
			// empty drive.
			if (t1c != null)
			{
				return new USB1_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			// Writes even when text is null, passing it through TryString first.
			config[xpath] = text.TryString("");
		}
	}

	[Serializable]
	[ThisXmlRoot("USB2")]
	public class USB2_t : drive_read_write_t
	{
		internal const string xpath = "/settings/system/storage_drives/USB2";

		/// <summary>
		/// create a 'USB2_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static USB2_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new USB2_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	[Serializable]
	[ThisXmlRoot("internal_HDD")]
	public class internal_HDD_t : drive_read_write_t
	{
		internal const string xpath = "/settings/system/storage_drives/internal_HDD";

		/// <summary>
		/// create a 'internal_HDD_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static internal_HDD_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new internal_HDD_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	[Serializable]
	[ThisXmlRoot("SD")]
	public class SD_t : drive_read_write_t
	{
		internal const string xpath = "/settings/system/storage_drives/SD";

		/// <summary>
		/// create a 'SD_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static SD_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new SD_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	/// <summary>
	/// Drive entry keyed "/settings/system/storage_drives/network", following the same
	/// read-if-present, always-write pattern as the other drives.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("network")]
	public class network_t : drive_read_write_t
	{
		internal const string xpath = "/settings/system/storage_drives/network";

		/// <summary>
		/// create a 'network_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static network_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new network_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
