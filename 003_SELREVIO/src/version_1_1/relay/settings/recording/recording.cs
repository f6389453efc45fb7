/*
 * Maps the recording section of the settings between a flat Hashtable, keyed by path strings such
 * as "/settings/recording/limit", and a tree of serializable objects. Each Create reads its values
 * from the Hashtable it is handed and asks the accessor for one only when that argument is null,
 * so a table fetched near the top is shared by every child below it. Container types take an
 * expand depth: below zero they return a link object holding only href, and otherwise they build
 * their children one level shallower and return null if nothing was found. Each Config walks the
 * same tree the other way, writing non-null members back into the caller's Hashtable under the
 * same keys.
 */
namespace SELREVIO.version_1_1.relay.settings.recording
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using SELREVIO.version_1_1.util;

	/// <summary>
	/// Top of the recording tree. Its xpath ends in a slash, and that slash-ended form is the key
	/// the link check in Create looks up.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("recording")]
	public class recording_t
	{
		internal const string xpath = "/settings/recording/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public recording_on_startup_t recording_on_startup;

		[ThisXmlElement]
		public root_directory_t root_directory;

		[ThisXmlElement]
		public name_t name;

		[ThisXmlElement]
		public limit_t limit;

		[ThisXmlElement]
		public file_split_t file_split;

		[ThisXmlElement]
		public loop_recording_t loop_recording;

		[ThisXmlElement]
		public no_storage_space_handling_t no_storage_space_handling;

		[ThisXmlElement]
		public uploading_t uploading;

		/// <summary>
		/// create a 'recording_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static recording_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// A negative depth asks for a reference instead of content. With no table the link is
			// returned unchecked; with a table it is returned only when the table has an entry
			// under this section's key.
			if (expand < 0)
			{
				// A missing key in a supplied table is treated as an absent section, so the parent
				// receives null rather than a link to nothing.
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new recording_t{ href = path };
			}

			// The table is fetched once here, at the full depth, and then passed to every child,
			// so the children below do not fetch it again.
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// Children get one level less. Example: with expand 0 the table is fetched at depth 0
			// and the children see -1. So name, file_split, loop_recording and uploading become
			// href links such as path.AppendIf("name/") when their key is present, or null when it
			// is not. The scalar children still read their values directly from the table.
			--expand;

			// href is left unset on this branch, because the expanded object carries content
			// rather than a link.
			recording_t ret = new recording_t
			{
				recording_on_startup = recording_on_startup_t.Create(keeper, accessor, config),
				root_directory = root_directory_t.Create(keeper, accessor, config),
				name = name_t.Create(path.AppendIf("name/"), expand, keeper, accessor, config),
				limit = limit_t.Create(keeper, accessor, config),
				file_split = file_split_t.Create(path.AppendIf("file_split/"), expand, keeper, accessor, config),
				loop_recording = loop_recording_t.Create(path.AppendIf("loop_recording/"), expand, keeper, accessor, config),
				no_storage_space_handling = no_storage_space_handling_t.Create(keeper, accessor, config),
				uploading = uploading_t.Create(path.AppendIf("uploading/"), expand, keeper, accessor, config)
			};
			// An object with no member found collapses to null, so an empty section disappears
			// from the parent instead of appearing as an empty element.
			return ret.AllPublicMemberIsNull() ? null : ret;
		}

		/// <summary>
		/// Writes each present child into the caller's table. Null children add no keys, and any
		/// key a child writes replaces the existing entry through the Hashtable indexer.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (recording_on_startup != null)
			{
				recording_on_startup.Config(config);
			}
			if (root_directory != null)
			{
				root_directory.Config(config);
			}
			if (name != null)
			{
				name.Config(config);
			}
			if (limit != null)
			{
				limit.Config(config);
			}
			if (file_split != null)
			{
				file_split.Config(config);
			}
			if (loop_recording != null)
			{
				loop_recording.Config(config);
			}
			if (no_storage_space_handling != null)
			{
				no_storage_space_handling.Config(config);
			}
			if (uploading != null)
			{
				uploading.Config(config);
			}
		}
	}

	[Serializable]
	[ThisXmlRoot("recording_on_startup")]
	public class recording_on_startup_t
	{
		internal const string xpath = "/settings/recording/recording_on_startup";

		[ThisXmlAttribute()]
		public string enabled;

		/// <summary>
		/// create a 'recording_on_startup_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static recording_on_startup_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar attribute
			object t1ca = config[xpath + "/@enabled"];

			// No attribute value means no object, so this child comes back null and counts toward
			// the parent's all-null check.
			if (t1ca != null)
			{
				return new recording_on_startup_t
				{
					enabled = t1ca.ToString(),
				};
			}
			return null;
		}

		/// <summary>
		/// Skips the write when enabled is null, which leaves any existing table entry unchanged.
		/// </summary>
		public void Config(Hashtable config)
		{
			// config scalar attributes
			if (enabled != null)
			{
				config[xpath + "/@enabled"] = enabled;
			}
		}
	}

	/// <summary>
	/// Text-only element. Its value is stored under the bare xpath, with no trailing slash and no
	/// attribute suffix.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("root_directory")]
	public class root_directory_t
	{
		internal const string xpath = "/settings/recording/root_directory";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'root_directory_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static root_directory_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new root_directory_t{ text = t1c.ToString() };
			}
			return null;
		}

		/// <summary>
		/// Unlike the attribute setters, this writes the key on every call, passing text through
		/// TryString before storing it.
		/// </summary>
		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	/// <summary>
	/// Name sub-section. It follows the same link-or-expand rule as recording_t, checking its own
	/// slash-ended key "/settings/recording/name/".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("name")]
	public class name_t
	{
		internal const string xpath = "/settings/recording/name/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public scheme_t scheme;

		[ThisXmlElement]
		public prefix_t prefix;

		[ThisXmlElement]
		public sequence_number_t sequence_number;

		/// <summary>
		/// create a 'name_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static name_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new name_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;
			name_t ret = new name_t
			{
				scheme = scheme_t.Create(keeper, accessor, config),
				prefix = prefix_t.Create(keeper, accessor, config),
				sequence_number = sequence_number_t.Create(keeper, accessor, config)
			};
			return ret.AllPublicMemberIsNull() ? null : ret;
		}

		public void Config(Hashtable config)
		{
			if (scheme != null)
			{
				scheme.Config(config);
			}
			if (prefix != null)
			{
				prefix.Config(config);
			}
			if (sequence_number != null)
			{
				sequence_number.Config(config);
			}
		}
	}

	[Serializable]
	[ThisXmlRoot("scheme")]
	public class scheme_t
	{
		internal const string xpath = "/settings/recording/name/scheme";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'scheme_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static scheme_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new scheme_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	[Serializable]
	[ThisXmlRoot("prefix")]
	public class prefix_t
	{
		internal const string xpath = "/settings/recording/name/prefix";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'prefix_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static prefix_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new prefix_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	/// <summary>
	/// Numeric element whose text is a uint, so it has no null state once the object exists.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("sequence_number")]
	public class sequence_number_t
	{
		internal const string xpath = "/settings/recording/name/sequence_number";

		[XmlText]
		public uint text;

		/// <summary>
		/// create a 'sequence_number_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static sequence_number_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				// Converts the table value to uint through TryUInt32, passing 0 as the default.
				return new sequence_number_t{ text = t1c.TryUInt32(0) };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			// Because text is a value type there is no null case, so the number, including 0, is
			// always written under xpath.
			config[xpath] = text;
		}
	}

	[Serializable]
	[ThisXmlRoot("limit")]
	public class limit_t
	{
		internal const string xpath = "/settings/recording/limit";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'limit_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static limit_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new limit_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	/// <summary>
	/// Split settings. Its length and duration children use the shared length_t and duration_t
	/// types, so their full keys are passed in explicitly.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("file_split")]
	public class file_split_t
	{
		internal const string xpath = "/settings/recording/file_split/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public length_t length;

		[ThisXmlElement]
		public duration_t duration;

		/// <summary>
		/// create a 'file_split_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static file_split_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new file_split_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;
			// Both keys sit under this section's path without the trailing slash, such as
			// "/settings/recording/file_split/length". Each child also reads its unit attribute
			// from that key plus "/@unit".
			file_split_t ret = new file_split_t
			{
				length = length_t.Create(keeper, accessor, config, "/settings/recording/file_split/length"),
				duration = duration_t.Create(keeper, accessor, config, "/settings/recording/file_split/duration")
			};
			return ret.AllPublicMemberIsNull() ? null : ret;
		}

		/// <summary>
		/// Passes the same literal keys as Create, so a round trip writes values back where they
		/// were read from.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (length != null)
			{
				length.Config(config, "/settings/recording/file_split/length");
			}
			if (duration != null)
			{
				duration.Config(config, "/settings/recording/file_split/duration");
			}
		}
	}

	/// <summary>
	/// Loop section that combines an enabled attribute with length and duration children under its
	/// own keys.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("loop_recording")]
	public class loop_recording_t
	{
		internal const string xpath = "/settings/recording/loop_recording/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute()]
		public string enabled;

		[ThisXmlElement]
		public length_t length;

		[ThisXmlElement]
		public duration_t duration;

		/// <summary>
		/// create a 'loop_recording_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static loop_recording_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new loop_recording_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;
			// enabled is read inline through TryString(null), so a missing attribute leaves it
			// null. The result is null only if enabled, length and duration are all absent; href
			// is never set on this branch.
			loop_recording_t result = new loop_recording_t
			{
				// scalar attribute
				enabled = config["/settings/recording/loop_recording/@enabled"].TryString(null),

				length = length_t.Create(keeper, accessor, config, "/settings/recording/loop_recording/length"),
				duration = duration_t.Create(keeper, accessor, config, "/settings/recording/loop_recording/duration")
			};
			return result.AllPublicMemberIsNull() ? null : result;
		}

		/// <summary>
		/// Writes the attribute first and then the elements, skipping each write whose member is
		/// null.
		/// </summary>
		public void Config(Hashtable config)
		{
			// config scalar attributes
			if (enabled != null)
			{
				config["/settings/recording/loop_recording/@enabled"] = enabled;
			}

			// config elements
			if (length != null)
			{
				length.Config(config, "/settings/recording/loop_recording/length");
			}
			if (duration != null)
			{
				duration.Config(config, "/settings/recording/loop_recording/duration");
			}
		}
	}

	/// <summary>
	/// Shared by file_split_t and loop_recording_t. It has no xpath of its own and takes its key
	/// from the caller in both Create and Config.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("length")]
	public class length_t
	{
		[ThisXmlAttribute]
		public string unit;

		[XmlText]
		public double text;

		/// <summary>
		/// create a 'length_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static length_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
		{
			// When no table is given, the fetch uses the caller's key at depth 0.
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			// scalar attribute
			string t1ca = config[xpath + "/@unit"].TryString(null);
			// Presence is decided by the element value alone. unit may be null in the result even
			// when the element exists, and a unit with no element is dropped.
			if (t1c != null)
			{
				return new length_t{ unit = t1ca, text = t1c.TryDouble(0) };
			}
			return null;
		}

		public void Config(Hashtable config, string xpath)
		{
			// text is a double and is written every time. unit is added under xpath plus "/@unit"
			// only when it is set.
			config[xpath] = text;

			// config scalar attributes
			if (unit != null)
			{
				config[xpath + "/@unit"] = unit;
			}
		}
	}

	/// <summary>
	/// Same shape as length_t: it reads and writes a number and an optional unit under a key
	/// supplied by the caller.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("duration")]
	public class duration_t
	{
		[ThisXmlAttribute]
		public string unit;

		[XmlText]
		public double text;

		/// <summary>
		/// create a 'duration_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static duration_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			// scalar attribute
			string t1ca = config[xpath + "/@unit"].TryString(null);
			if (t1c != null)
			{
				return new duration_t{ unit = t1ca, text = t1c.TryDouble(0) };
			}
			return null;
		}

		public void Config(Hashtable config, string xpath)
		{
			config[xpath] = text;

			// config scalar attributes
			if (unit != null)
			{
				config[xpath + "/@unit"] = unit;
			}
		}
	}

	/// <summary>
	/// Text element for the no-storage-space setting, read and written under its bare key.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("no_storage_space_handling")]
	public class no_storage_space_handling_t
	{
		internal const string xpath = "/settings/recording/no_storage_space_handling";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'no_storage_space_handling_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static no_storage_space_handling_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new no_storage_space_handling_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}

	/// <summary>
	/// Upload section. It is built and linked like recording_t, with five scalar children that read
	/// from the table passed down under "/settings/recording/uploading/".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("uploading")]
	public class uploading_t
	{
		internal const string xpath = "/settings/recording/uploading/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public host_t host;

		[ThisXmlElement]
		public port_t port;

		[ThisXmlElement]
		public path_t path;

		[ThisXmlElement]
		public user_t user;

		[ThisXmlElement]
		public password_t password;

		/// <summary>
		/// create a 'uploading_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static uploading_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new uploading_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;
			uploading_t ret = new uploading_t
			{
				host = host_t.Create(keeper, accessor, config),
				port = port_t.Create(keeper, accessor, config),
				path = path_t.Create(keeper, accessor, config),
				user = user_t.Create(keeper, accessor, config),
				password = password_t.Create(keeper, accessor, config)
			};
			// Null when none of host, port, path, user or password was found.
			return ret.AllPublicMemberIsNull() ? null : ret;
		}

		/// <summary>
		/// Delegates to each present child; null children write nothing.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (host != null)
			{
				host.Config(config);
			}
			if (port != null)
			{
				port.Config(config);
			}
			if (path != null)
			{
				path.Config(config);
			}
			if (user != null)
			{
				user.Config(config);
			}
			if (password != null)
			{
				password.Config(config);
			}
		}
	}

	/// <summary>
	/// Host text under its bare key. It follows the same pattern as the other text elements: read
	/// only if present, always written back.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("host")]
	public class host_t
	{
		internal const string xpath = "/settings/recording/uploading/host";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'host_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static host_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new host_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
