/*
 * Builds the status tree for input, uploading and running mode from a flat Hashtable filled by
 * accessor.GetStatus. Container nodes give an href stub for a negative expand. Otherwise they
 * fetch the table once if it was not supplied, decrement expand for child containers, and let leaf
 * nodes read one key each regardless of depth. input_t and running_mode_t fetch before checking
 * expand and put health into their stubs. The uploading chain checks expand first and passes
 * explicit xpaths down to recording_t and video_file_t.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.status
{
	//
	// /status/input
	//
	[Serializable]
	[ThisXmlRoot( "input" )]
	public class input_t
	{
		internal const string xpath = "/status/input/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string health;
		[ThisXmlAttribute]
		public string mode;
		[ThisXmlElement]
		public video_port_t video_port;
		[ThisXmlElement]
		public video_format_t video_format;
		[ThisXmlElement]
		public video_interface_t video_interface;
		public static input_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			// The table is fetched before the expand check, even for a stub, because the stub also
			// carries the health attribute.
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, expand );
			}
			if( expand < 0 )
			{
				// With a table in hand, a missing node key means the input node is absent, and
				// null is returned.
				if( status != null && status[ xpath ] == null )
				{
					return null;
				}
				else
				{
					return new input_t
					{
						href = path,
						health = status[ xpath + "@health"].TryString() // @health is mandatory.
					};
				}
			}
			else
			{
				// All three children are leaves read from fixed absolute keys without an expand
				// argument, and href is set only in the stub branch.
				expand--;
				var target =
				new input_t
				{
					health = status[ xpath + "@health" ].TryString(),
					mode = status[ xpath + "@mode" ].TryString(),
					video_port = video_port_t.Create( keeper, accessor, status ),
					video_format = video_format_t.Create( keeper, accessor, status ),
					video_interface = video_interface_t.Create( keeper, accessor, status )
				};
				// Returns null when AllPublicMemberIsNull reports that no attribute or child was
				// found.
				if( target.AllPublicMemberIsNull() ) { return null; }
				return target;
			}
		}
	}
	[Serializable]
	[ThisXmlRoot( "video_port" )]
	public class video_port_t
	{
		internal const string xpath = "/status/input/video_port";
		[System.Xml.Serialization.XmlText]
		public string text;
		/// <summary>
		/// Reads one fixed key. Without a table it fetches only that key with depth 0, and when
		/// TryString yields null the element is omitted.
		/// </summary>
		public static video_port_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new video_port_t
				{
					text = text
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "video_format" )]
	public class video_format_t
	{
		internal const string xpath = "/status/input/video_format";
		[System.Xml.Serialization.XmlText]
		public string text;
		/// <summary>
		/// Uses the same single-key lookup as video_port_t.Create.
		/// </summary>
		public static video_format_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new video_format_t
				{
					text = text
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "video_interface" )]
	public class video_interface_t
	{
		internal const string xpath = "/status/input/video_interface";
		[System.Xml.Serialization.XmlText]
		public string text;
		public static video_interface_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new video_interface_t
				{
					text = text
				};
			}
			return null;
		}
	}
	//
	// /status/uploading
	//
	[Serializable]
	[ThisXmlRoot( "uploading" )]
	public class uploading_t
	{
		internal const string xpath = "/status/uploading/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string state;
		[ThisXmlElement]
		public recording_t recording;
		/// <summary>
		/// Node key "/status/uploading/". Unlike input_t, the expand check comes before any fetch,
		/// so a stub built without a supplied table makes no accessor call and carries only href.
		/// </summary>
		public static uploading_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( expand < 0 )
			{
				if( status != null && status[ xpath ] == null )
				{
					return null;
				}
				return new uploading_t { href = path };
			}
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, expand );
			}
			expand--;
			// recording receives its absolute node key "/status/uploading/recording/", an href
			// extended with "recording/", and the shared table.
			var target =
			new uploading_t
			{
				state = status[ xpath + "@state" ].TryString(),
				recording = recording_t.Create( path.AppendIf( "recording/" ), expand,
					keeper, accessor, status,
					xpath + "recording/" )
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
	}
	[Serializable]
	[ThisXmlRoot( "recording" )]
	public class recording_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string state;
		[ThisXmlElement]
		public name_t name;
		[ThisXmlElement]
		public video_file_t video_file;
		public static recording_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath )
		{
			if( expand < 0 )
			{
				if( status != null && status[ xpath ] == null )
				{
					return null;
				}
				return new recording_t { href = path };
			}
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, expand );
			}
			// Depth trace from uploading_t with expand 1: recording receives 0, builds itself and
			// passes -1. video_file then becomes an href stub, or null when the table lacks its
			// key.
			expand--;

			var target =
			new recording_t
			{
				state = status[ xpath + "@state" ].TryString(),
				name = name_t.Create( keeper, accessor, status, xpath + "name" ),
				video_file = video_file_t.Create( path.AppendIf( "video_file/" ), expand,
					keeper, accessor, status,
					xpath + "video_file/" )
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
	}
	[Serializable]
	[ThisXmlRoot( "video_file" )]
	public class video_file_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public name_t name;
		[ThisXmlElement]
		public length_t length;
		[ThisXmlElement]
		public transferred_length_t transferred_length;
		/// <summary>
		/// Its three children are leaves keyed by xpath plus their name, for example
		/// "/status/uploading/recording/video_file/length".
		/// </summary>
		public static video_file_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath )
		{
			if( expand < 0 )
			{
				if( status != null && status[ xpath ] == null )
				{
					return null;
				}
				return new video_file_t { href = path };
			}
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, expand );
			}
			expand--;
			var target = new video_file_t
			{
				name = name_t.Create( keeper, accessor, status, xpath + "name" ),
				length = length_t.Create( keeper, accessor, status, xpath + "length" ),
				transferred_length = transferred_length_t.Create( keeper, accessor, status, xpath + "transferred_length" )
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
	}
	[Serializable]
	[ThisXmlRoot( "name" )]
	public class name_t
	{
		[System.Xml.Serialization.XmlText]
		public string text;
		/// <summary>
		/// Shared by recording_t and video_file_t, which pass the full key. The value becomes text
		/// through ToString, and an absent key gives null.
		/// </summary>
		public static name_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var value = status[ xpath ];
			if( value != null )
			{
				return new name_t { text = value.ToString() };
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "length" )]
	public class length_t
	{
		[ThisXmlAttribute]
		public string unit;
		[System.Xml.Serialization.XmlText]
		public double text;
		public static length_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var value = status[ xpath ];
			var value_unit = status[ xpath + "/@unit" ].TryString();
			if( value != null )
			{
				return new length_t
				{
					unit = value_unit,
					text = value.TryDouble(0)
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "transferred_length" )]
	public class transferred_length_t
	{
		[ThisXmlAttribute]
		public string unit;
		[System.Xml.Serialization.XmlText]
		public double text;
		/// <summary>
		/// Uses the same value and unit lookup as length_t.Create, for the transferred_length key.
		/// </summary>
		public static transferred_length_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var value = status[ xpath ];
			var value_unit = status[ xpath + "/@unit" ].TryString();
			if( value != null )
			{
				return new transferred_length_t
				{
					unit = value_unit,
					text = value.TryDouble(0)
				};
			}
			return null;
		}
	}
	//
	// /status/running_mode
	//
	[Serializable]
	[ThisXmlRoot( "running_mode" )]
	public class running_mode_t
	{
		internal const string xpath = "/status/running_mode/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string health;
		[ThisXmlAttribute]
		public string mode;
		[ThisXmlElement]
		public menu_URL_t menu_URL;
		[ThisXmlElement]
		public channel_No_t channel_No;
		[ThisXmlElement]
		public content_address_t content_address;
		[ThisXmlElement]
		public content_URL_t content_URL;
		[ThisXmlElement]
		public state_info_t state_info;
		/// <summary>
		/// Follows input_t.Create: it fetches first, returns an href-and-health stub for a negative
		/// expand, and otherwise reads health, mode and five fixed-key leaves.
		/// </summary>
		public static running_mode_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, expand );
			}
			if( expand < 0 )
			{
				if( status != null && status[ xpath ] == null )
				{
					return null;
				}
				else
				{
					return new running_mode_t
					{
						href = path,
						health = status[ xpath + "@health" ].TryString() // @health is mandatory.
					};
				}
			}
			else
			{
				expand--;
				var target =
				new running_mode_t
				{
					health = status[ xpath + "@health" ].TryString(),
					mode = status[ xpath + "@mode" ].TryString(),
					menu_URL = menu_URL_t.Create( keeper, accessor, status ),
					channel_No = channel_No_t.Create( keeper, accessor, status ),
					content_address = content_address_t.Create( keeper, accessor, status ),
					content_URL = content_URL_t.Create( keeper, accessor, status ),
					state_info = state_info_t.Create( keeper, accessor, status )
				};
				if( target.AllPublicMemberIsNull() ) { return null; }
				return target;
			}
		}
	}

	[Serializable]
	[ThisXmlRoot( "menu_URL" )]
	public class menu_URL_t
	{
		internal const string xpath = "/status/running_mode/menu_URL";
		[System.Xml.Serialization.XmlText]
		public string text;
		/// <summary>
		/// Each running_mode leaf fetches only its own absolute key when no table is given, and
		/// returns null when TryString yields null.
		/// </summary>
		public static menu_URL_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new menu_URL_t
				{
					text = text
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "channel_No" )]
	public class channel_No_t
	{
		internal const string xpath = "/status/running_mode/channel_No";
		[System.Xml.Serialization.XmlText]
		public string text;
		public static channel_No_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new channel_No_t
				{
					text = text
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "content_address" )]
	public class content_address_t
	{
		internal const string xpath = "/status/running_mode/content_address";
		[System.Xml.Serialization.XmlText]
		public string text;
		public static content_address_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new content_address_t
				{
					text = text
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "content_URL" )]
	public class content_URL_t
	{
		internal const string xpath = "/status/running_mode/content_URL";
		[System.Xml.Serialization.XmlText]
		public string text;
		public static content_URL_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new content_URL_t
				{
					text = text
				};
			}
			return null;
		}
	}
	[Serializable]
	[ThisXmlRoot( "state_info" )]
	public class state_info_t
	{
		internal const string xpath = "/status/running_mode/state_info";
		[System.Xml.Serialization.XmlText]
		public string text;
		public static state_info_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var text = status[ xpath ].TryString();
			if( text != null )
			{
				return new state_info_t
				{
					text = text
				};
			}
			return null;
		}
	}
}
