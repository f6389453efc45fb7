/*
 * Assembles the relay status tree for XML serialization from a flat status table keyed by path
 * strings such as "/computer_name". relay_t.Create fetches that table once through the accessor
 * when none is passed, then hands the same table to every child Create. Children therefore query
 * the accessor themselves only when called directly with a null table. Each leaf type copies one
 * key's value into its text or attribute and returns null when the key is missing, and the root
 * returns null when nothing was filled, so absent parts drop out of the serialized document.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using XPath = System.String;
using HashCommand = System.Collections.Hashtable;
using HashStatus = System.Collections.Hashtable;
using HashConfig = System.Collections.Hashtable;
using HashControl = System.Collections.Hashtable;

namespace SELREVIO.version_1_1.relay
{
	[Serializable]
	[ThisXmlRoot("relay")]
	public class relay_t
	{
		internal const string xpath = "/";
		//
		[ThisXmlAttribute]
		public string href;
		//
		[ThisXmlAttribute]
		public string host;
		//
		[ThisXmlElement]
		public date_and_time_t date_and_time;
		//
		[ThisXmlElement]
		public computer_name_t computer_name;
		//
		[ThisXmlElement]
		public device_name_t device_name;
		//
		[ThisXmlElement]
		public firmware_version_t firmware_version;
		//
		[ThisXmlElement]
		public Dolby_Digital_t Dolby_Digital;
		//
		[ThisXmlElement]
		public firmware_update_file_t firmware_update_file;
		//
		[ThisXmlElement]
		public information_t information;
		//
		[settings.ThisXmlElement]
		public settings.settings_t settings;
		//
		[status.ThisXmlElement]
		public status.status_t status;
		//
		[control.ThisXmlElement]
		public control.control_t control;
		//
		public static relay_t Create(XPath path, int expand, string host, TimeKeeper keeper, IAccessor accessor, HashStatus status)
		{
			// A negative expand yields only a link stub carrying href = path, except that when a
			// table is supplied and has no "/" entry the node is omitted entirely.
			if (expand < 0)
			{
				if (status != null && status[xpath] == null)
				{
					return null;
				}
				return new relay_t {href = path};
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			// The decrement spends one level on this node, so expand 1 hands 0 to information,
			// settings, status and control for their own expansion; the leaf children here ignore
			// expand.
			--expand;
			
			relay_t target = new relay_t {
				host = host,
				date_and_time = date_and_time_t.Create(keeper, accessor, status),
				computer_name = computer_name_t.Create(keeper, accessor, status),
				device_name = device_name_t.Create(keeper, accessor, status),
				firmware_version = firmware_version_t.Create(keeper, accessor, status),
				Dolby_Digital = Dolby_Digital_t.Create(keeper, accessor, status),
				firmware_update_file = firmware_update_file_t.Create(accessor),
				information = information_t.Create(path.AppendIf("information/"), expand, keeper, accessor, status),
				settings = SELREVIO.version_1_1.relay.settings.settings_t.Create(path.AppendIf("settings/"), expand, keeper, accessor, status),
				status = SELREVIO.version_1_1.relay.status.status_t.Create(path.AppendIf("status/"), expand, keeper, accessor, status),
				control = SELREVIO.version_1_1.relay.control.control_t.Create(path.AppendIf("control/"), expand, keeper, accessor, status),
			};
			// Returns null when OtherExtensions.AllPublicMemberIsNull reports every public member
			// empty, letting the parent drop this node.
			return target != null && !OtherExtensions.AllPublicMemberIsNull(target) ? target : null;
		}
	}

	[Serializable]
	[ThisXmlRoot("date_and_time")]
	public class date_and_time_t
	{
		internal const string xpath = "/date_and_time";
		//
		[XmlText]
		public DateTime text;
		//
		public static date_and_time_t Create(TimeKeeper keeper, IAccessor accessor, HashStatus status)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object value = status[xpath];
			if (value == null)
			{
				return null;
			}
			// A value that TryDateTime cannot parse makes the node null, the same as a missing
			// key; parsed values pass through ToLocalTimeIf before being stored.
			DateTime? lhs = value.ToString().TryDateTime();
			if (lhs != null)
			{
				return new date_and_time_t {text = lhs.Value.ToLocalTimeIf()};
			}
			return null;
		}
	}

	[Serializable]
	[ThisXmlRoot("computer_name")]
	public class computer_name_t
	{
		internal const string xpath = "/computer_name";
		//
		[XmlText]
		public string text;
		//
		public static computer_name_t Create(TimeKeeper keeper, IAccessor accessor, HashStatus status)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			// The stored object is turned into text with ToString, so a non-string value such as a
			// number is written in its default string form.
			object text = status[xpath];
			if (text != null)
			{
				return new computer_name_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable]
	[ThisXmlRoot("device_name")]
	public class device_name_t
	{
		internal const string xpath = "/device_name";
		//
		[XmlText]
		public string text;
		//
		public static device_name_t Create(TimeKeeper keeper, IAccessor accessor, HashStatus status)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new device_name_t {text = text.ToString()};
			}
			return null;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("firmware_version")]
	public class firmware_version_t
	{
		internal const string xpath = "/firmware_version";
		//
		[XmlText]
		public string text;
		//
		public static firmware_version_t Create(TimeKeeper keeper, IAccessor accessor, HashStatus status)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new firmware_version_t {text = text.ToString()};
			}
			return null;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("Dolby_Digital")]
	public class Dolby_Digital_t
	{
		internal const string xpath = "/Dolby_Digital";
		//
		[ThisXmlAttribute]
		public string supported;
		//
		public static Dolby_Digital_t Create(TimeKeeper keeper, IAccessor accessor, HashStatus status)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			// Unlike the other leaves, the value is read from the attribute key
			// "/Dolby_Digital/@supported" rather than from the xpath constant, which is only used
			// for the fetch.
			object obj = status["/Dolby_Digital/@supported"];
			if (obj != null)
			{
				return new Dolby_Digital_t {supported = obj.ToString()};
			}
			return null;
		}
	}

	[Serializable]
	[ThisXmlRoot("firmware_update_file")]
	public class firmware_update_file_t
	{
		//
		[XmlText]
		public string text;
		//
		public static firmware_update_file_t Create(IAccessor accessor)
		{
			// Depends only on the accessor's hasFirmwareUpdateFile flag, not on the status table,
			// and the returned element has no text set.
			if (!accessor.hasFirmwareUpdateFile)
			{
				return null;
			}
			return new firmware_update_file_t();
		}
	}
}
