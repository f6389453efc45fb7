/*
 * Builds the XML view of a relay's status as a tree of serializable nodes, each made by a static
 * Create from one Hashtable of status entries. A parent fetches the table from
 * accessor.GetStatus(timer.remain) only when it was handed none, then passes it down, so children
 * share one snapshot unless they drop it. The expand depth falls by one per level, and a node
 * reached with negative depth is only an href stub. Before reading, some nodes switch on
 * getDatetime, getHddState or getTransferState on the accessor and discard the table, so the next
 * fetch is made with that flag set. Many nodes return null when their key entry is absent.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace SELREVIO.version_1_0.relay.status
{
	/// <summary>
	/// Ticker node: a position plus numbered content items read from "playback.ticker_1." keys.
	/// </summary>
	[Serializable, ThisXmlRoot("ticker_1")]
	public class ticker_1_t
	{
		[ThisXmlAttribute] public string href;

		[ThisXmlElement(Order=0)] public position_t position;
		[ThisXmlElement(Order=1)] public List<content_t> content;

		/// <summary>
		/// expand-- compares the incoming depth and then lowers it. With expand 0 this node is
		/// still built, but its children receive -1 and become href stubs.
		/// </summary>
		public static ticker_1_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new ticker_1_t()
				{
					href = path,
				};
			}

			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			ticker_1_t ret = new ticker_1_t()
			{
				position = position_t.Create( path.AppendIf( "position/" ), expand, timer, accessor, status, "playback.ticker_1.position" ),
			};

			// Reads content0, content1 and so on, stopping at the first index for which
			// content_t.Create returns null. For example, items 0 and 1 present and item 2 absent
			// give a list of two.
			int i = 0;
			while( true )
			{
				content_t content = content_t.Create( path.AppendIf( "content/" ), expand, timer, accessor, status, "playback.ticker_1.content" + i );
				if( content == null ) { break; }
				if( ret.content == null ) { ret.content = new List<content_t>(); }
				ret.content.Add( content );
				i++;
			}
			// With no content item the whole ticker is null, even if position was built. The
			// expanded node never carries href.
			return( ret.content == null ? null : ret );
		}
	}
	/// <summary>
	/// Same as ticker_1_t, over the "playback.ticker_2." keys.
	/// </summary>
	[Serializable, ThisXmlRoot("ticker_2")]
	public class ticker_2_t
	{
		[ThisXmlAttribute] public string href;

		[ThisXmlElement(Order=0)] public position_t position;
		[ThisXmlElement(Order=1)] public List<content_t> content;

		public static ticker_2_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new ticker_2_t()
				{
					href = path,
				};
			}

			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			ticker_2_t ret = new ticker_2_t()
			{
				position = position_t.Create( path.AppendIf( "position/" ), expand, timer, accessor, status, "playback.ticker_2.position" ),
			};

			int i = 0;
			while( true )
			{
				content_t content = content_t.Create( path.AppendIf( "content/" ), expand, timer, accessor, status, "playback.ticker_2.content" + i );
				if( content == null ) { break; }
				if( ret.content == null ) { ret.content = new List<content_t>(); }
				ret.content.Add( content );
				i++;
			}
			return( ret.content == null ? null : ret );
		}
	}
	[Serializable, ThisXmlRoot("clock")]
	public class clock_t
	{
		[ThisXmlAttribute] public string href;
		[ThisXmlAttribute] public string visible;

		[ThisXmlElement(Order=0)] public position_t position;

		/// <summary>
		/// The clock exists only when "playback.clock.visible" has an entry. Its value is kept as
		/// text through ToString, and position is built from the same table.
		/// </summary>
		public static clock_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new clock_t()
				{
					href = path,
				};
			}

			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object visible = status["playback.clock.visible"];
			return( visible == null ? null : new clock_t()
			{
				visible = visible.ToString(),
				position = position_t.Create( path.AppendIf( "position/" ), expand, timer, accessor, status, "playback.clock.position" ),
			});
		}
	}
	/// <summary>
	/// Root of the status tree: scalar load and memory readings, subtrees for playback, drives,
	/// transfer and serial, and anchors to the logs.
	/// </summary>
	[Serializable, ThisXmlRoot("status")]
	public class status_t
	{
		[ThisXmlAttribute] public string href;

		[ThisXmlElement(Order=0)] public CPU_load_t CPU_load;
		[ThisXmlElement(Order=1)] public memory_load_t memory_load;
		[ThisXmlElement(Order=2)] public free_memory_t free_memory;
		[ThisXmlElement(Order=3)] public allocated_memory_t allocated_memory;
		[ThisXmlElement(Order=4)] public total_phys_t total_phys;
		[ThisXmlElement(Order=5)] public avail_phys_t avail_phys;
		[ThisXmlElement(Order=6)] public uptime_t uptime;
		[ThisXmlElement(Order=8)] public playback_t playback;
		[ThisXmlElement(Order=9)] public storage_drives_t storage_drives;
		[ThisXmlElement(Order=10)] public contents_transfer_t contents_transfer;
		[ThisXmlElement(Order=11)] public remote_serial_t remote_serial;
		[ThisXmlElement(Order=12)] public browser_t browser;
		[ThisXmlElement(Order=13)] public anchor_t play_log;
		[ThisXmlElement(Order=14)] public anchor_t serial_log;
		[ThisXmlElement(Order=15)] public anchor_t transfer_log;
		[ThisXmlElement(Order=16)] public anchor_t full_log;

		/// <summary>
		/// Example with expand 1: the test passes on 1 and expand becomes 0. getDatetime and
		/// getTransferState are switched on, but getHddState is not, because 0 &gt;= 1 fails.
		/// storage_drives_t then receives 0 and its drives receive -1, so they are href stubs
		/// needing no drive entries. With expand 2, all three flags go on.
		/// </summary>
		public static status_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new status_t()
				{
					href = path,
				};
			}

			// A flag is switched on only while it is off and the depth calls for it. Switching it
			// drops the passed table, so GetStatus runs again with the flag set; when all three
			// are already on, the caller's table is reused. This code sets these flags but never
			// clears them.
			if( !accessor.getDatetime && expand >= 0 ) { accessor.getDatetime = true; status = null; }
			if( !accessor.getHddState && expand >= 1 ) { accessor.getHddState = true; status = null; }
			if( !accessor.getTransferState && expand >= 0 ) { accessor.getTransferState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			// The scalar readings and browser take no path or expand and are always read from this
			// table. The four log anchors are always present.
			return new status_t()
			{
				CPU_load = CPU_load_t.Create( timer, accessor, status ),
				memory_load = memory_load_t.Create( timer, accessor, status ),
				free_memory = free_memory_t.Create( timer, accessor, status ),
				allocated_memory = allocated_memory_t.Create( timer, accessor, status ),
				total_phys = total_phys_t.Create( timer, accessor, status ),
				avail_phys = avail_phys_t.Create( timer, accessor, status ),
				uptime = uptime_t.Create( timer, accessor, status ),
				playback = playback_t.Create( path.AppendIf( "playback/" ), expand, timer, accessor, status ),
				storage_drives = storage_drives_t.Create( path.AppendIf( "storage_drives/" ), expand, timer, accessor, status ),
				contents_transfer = contents_transfer_t.Create( path.AppendIf( "contents_transfer/" ), expand, timer, accessor, status ),
				remote_serial = remote_serial_t.Create( path.AppendIf( "remote_serial/" ), expand, timer, accessor, status ),
				browser = browser_t.Create( timer, accessor, status ),
				play_log = anchor_t.Create( path.AppendIf( "play_log" ) ),
				serial_log = anchor_t.Create( path.AppendIf( "serial_log" ) ),
				transfer_log = anchor_t.Create( path.AppendIf( "transfer_log" ) ),
				full_log = anchor_t.Create( path.AppendIf( "full_log" ) ),
			};
		}
	}
	/// <summary>
	/// CPU load reading as an int, with a unit attribute.
	/// </summary>
	[Serializable, ThisXmlRoot("CPU_load")]
	public class CPU_load_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public int text;

		/// <summary>
		/// Null when the "CPU_load" entry is absent. The unit entry is read either way, with
		/// "percent" passed to TryString, and the value goes through TryInt32 with 0.
		/// </summary>
		public static CPU_load_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["CPU_load"];
			string unit = status["CPU_load.unit"].TryString( "percent" );
			return( v == null ? null : new CPU_load_t()
			{
				unit = unit,
				text = v.TryInt32( 0 ),
			});
		}
	}
	/// <summary>
	/// Same pattern as CPU_load_t over the "memory_load" keys, also holding an int.
	/// </summary>
	[Serializable, ThisXmlRoot("memory_load")]
	public class memory_load_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public int text;

		public static memory_load_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["memory_load"];
			string unit = status["memory_load.unit"].TryString( "percent" );
			return( v == null ? null : new memory_load_t()
			{
				unit = unit,
				text = v.TryInt32( 0 ),
			});
		}
	}
	/// <summary>
	/// From here through avail_phys_t the readings hold long values through TryInt64, and "KB" is
	/// passed to TryString for the unit.
	/// </summary>
	[Serializable, ThisXmlRoot("free_memory")]
	public class free_memory_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public long text;

		public static free_memory_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["free_memory"];
			string unit = status["free_memory.unit"].TryString( "KB" );
			return( v == null ? null : new free_memory_t()
			{
				unit = unit,
				text = v.TryInt64( 0 ),
			});
		}
	}
	[Serializable, ThisXmlRoot("allocated_memory")]
	public class allocated_memory_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public long text;

		public static allocated_memory_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["allocated_memory"];
			string unit = status["allocated_memory.unit"].TryString( "KB" );
			return( v == null ? null : new allocated_memory_t()
			{
				unit = unit,
				text = v.TryInt64( 0 ),
			});
		}
	}
	[Serializable, ThisXmlRoot("total_phys")]
	public class total_phys_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public long text;

		public static total_phys_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["total_phys"];
			string unit = status["total_phys.unit"].TryString( "KB" );
			return( v == null ? null : new total_phys_t()
			{
				unit = unit,
				text = v.TryInt64( 0 ),
			});
		}
	}
	[Serializable, ThisXmlRoot("avail_phys")]
	public class avail_phys_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public long text;

		public static avail_phys_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["avail_phys"];
			string unit = status["avail_phys.unit"].TryString( "KB" );
			return( v == null ? null : new avail_phys_t()
			{
				unit = unit,
				text = v.TryInt64( 0 ),
			});
		}
	}
	/// <summary>
	/// Uptime as a long, with "sec" passed to TryString for the unit.
	/// </summary>
	[Serializable, ThisXmlRoot("uptime")]
	public class uptime_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public long text;

		public static uptime_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["uptime"];
			string unit = status["uptime.unit"].TryString( "sec" );
			return( v == null ? null : new uptime_t()
			{
				unit = unit,
				text = v.TryInt64( 0 ),
			});
		}
	}
	[Serializable, ThisXmlRoot("remote_serial")]
	public class remote_serial_t
	{
		[ThisXmlAttribute] public string href;
		[ThisXmlAttribute] public string connected;

		[ThisXmlElement(Order=0)] public sender_peer_t sender_peer;
		[ThisXmlElement(Order=1)] public recipient_peer_t recipient_peer;

		/// <summary>
		/// Beyond the depth this is an href stub. Otherwise it exists only when
		/// "remote_serial.connected" has an entry, and then each peer is read from the same table
		/// and may still be null on its own.
		/// </summary>
		public static remote_serial_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new remote_serial_t()
				{
					href = path,
				};
			}

			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object connected = status["remote_serial.connected"];
			return( connected == null ? null : new remote_serial_t()
			{
				connected = connected.ToString(),
				sender_peer = sender_peer_t.Create( timer, accessor, status ),
				recipient_peer = recipient_peer_t.Create( timer, accessor, status ),
			});
		}
	}
	/// <summary>
	/// Text of "remote_serial.sender_peer", or null when that entry is absent.
	/// </summary>
	[Serializable, ThisXmlRoot("sender_peer")]
	public class sender_peer_t
	{
		[XmlText] public string text;

		public static sender_peer_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["remote_serial.sender_peer"];
			return( v == null ? null : new sender_peer_t()
			{
				text = v.ToString(),
			});
		}
	}
	/// <summary>
	/// Text of "remote_serial.recipient_peer", or null when that entry is absent.
	/// </summary>
	[Serializable, ThisXmlRoot("recipient_peer")]
	public class recipient_peer_t
	{
		[XmlText] public string text;

		public static recipient_peer_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status["remote_serial.recipient_peer"];
			return( v == null ? null : new recipient_peer_t()
			{
				text = v.ToString(),
			});
		}
	}
	[Serializable, ThisXmlRoot("browser")]
	public class browser_t
	{
		[ThisXmlAttribute] public string status;
		[XmlText] public string text;

		/// <summary>
		/// Built when either "browser.status" or "browser" has an entry, and null when both are
		/// absent. An absent one is still passed to TryString, with null as the second argument.
		/// </summary>
		public static browser_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v1 = status["browser.status"];
			object v2 = status["browser"];
			return( v1 != null || v2 != null ? new browser_t()
			{
				status = v1.TryString( null ),
				text = v2.TryString( null ),
			} : null );
		}
	}
	[Serializable, ThisXmlRoot("storage_drives")]
	public class storage_drives_t
	{
		[ThisXmlAttribute] public string href;

		[ThisXmlElement(Order=0)] public USB1_t USB1;
		[ThisXmlElement(Order=1)] public USB2_t USB2;
		[ThisXmlElement(Order=2)] public internal_HDD_t internal_HDD;
		[ThisXmlElement(Order=3)] public SD_t SD;
		[ThisXmlElement(Order=4)] public network_t network;

		/// <summary>
		/// After the decrement, expand &gt;= 0 means the drives will be expanded, so only then is
		/// getHddState switched on here. Each drive also checks the flag itself.
		/// </summary>
		public static storage_drives_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new storage_drives_t()
				{
					href = path,
				};
			}

			if( !accessor.getHddState && expand >= 0 ) { accessor.getHddState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			storage_drives_t ret = new storage_drives_t()
			{
				USB1 = USB1_t.Create( path.AppendIf( "USB1/" ), expand, timer, accessor, status ),
				USB2 = USB2_t.Create( path.AppendIf( "USB2/" ), expand, timer, accessor, status ),
				internal_HDD = internal_HDD_t.Create( path.AppendIf( "internal_HDD/" ), expand, timer, accessor, status ),
				SD = SD_t.Create( path.AppendIf( "SD/" ), expand, timer, accessor, status ),
				network = network_t.Create( path.AppendIf( "network/" ), expand, timer, accessor, status ),
			};
			// Null only when all five drives are null. Href stubs count as present, so when the
			// drives are stubs this node is always returned.
			return( ret.USB1 != null || ret.USB2 != null || ret.internal_HDD != null || ret.SD != null || ret.network != null
				? ret : null );
		}
	}
	/// <summary>
	/// Shared fields for the five drive kinds. It has no Create; each subclass fills it from its
	/// own "storage_drives.&lt;drive&gt;." keys.
	/// </summary>
	[Serializable, ThisXmlRoot("storage_drive")]
	public class storage_drive_t
	{
		[ThisXmlAttribute] public string href;

		[ThisXmlElement(Order=0)] public file_system_t file_system;
		[ThisXmlElement(Order=1)] public access_mode_t access_mode;
		[ThisXmlElement(Order=2)] public size_t size;
		[ThisXmlElement(Order=3)] public used_t used;
		[ThisXmlElement(Order=4)] public free_t free;
	}
	[Serializable, ThisXmlRoot("USB1")]
	public class USB1_t : storage_drive_t
	{
		/// <summary>
		/// getHddState is switched on with no depth check, since a drive reached with expand 0 or
		/// more always reads drive entries. The size entry decides presence: without
		/// "storage_drives.USB1.size" the drive is null, even if its other entries exist.
		/// </summary>
		public static USB1_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new USB1_t()
				{
					href = path,
				};
			}
	
			if( !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			size_t size = size_t.Create( timer, accessor, status, "storage_drives.USB1.size" );
			return( size == null ? null : new USB1_t()
			{
				file_system = file_system_t.Create( timer, accessor, status, "storage_drives.USB1.file_system" ),
				access_mode = access_mode_t.Create( timer, accessor, status, "storage_drives.USB1.access_mode" ),
				size = size,
				used = used_t.Create( timer, accessor, status, "storage_drives.USB1.used" ),
				free = free_t.Create( timer, accessor, status, "storage_drives.USB1.free" ),
			});
		}
	}
	[Serializable, ThisXmlRoot("USB2")]
	public class USB2_t : storage_drive_t
	{
		/// <summary>
		/// Same as USB1_t, over the "storage_drives.USB2." keys.
		/// </summary>
		public static USB2_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new USB2_t()
				{
					href = path,
				};
			}
	
			if( !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			size_t size = size_t.Create( timer, accessor, status, "storage_drives.USB2.size" );
			return( size == null ? null : new USB2_t()
			{
				file_system = file_system_t.Create( timer, accessor, status, "storage_drives.USB2.file_system" ),
				access_mode = access_mode_t.Create( timer, accessor, status, "storage_drives.USB2.access_mode" ),
				size = size,
				used = used_t.Create( timer, accessor, status, "storage_drives.USB2.used" ),
				free = free_t.Create( timer, accessor, status, "storage_drives.USB2.free" ),
			});
		}
	}
	[Serializable, ThisXmlRoot("internal_HDD")]
	public class internal_HDD_t : storage_drive_t
	{
		/// <summary>
		/// Same as USB1_t, over the "storage_drives.internal_HDD." keys.
		/// </summary>
		public static internal_HDD_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new internal_HDD_t()
				{
					href = path,
				};
			}
	
			if( !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			size_t size = size_t.Create( timer, accessor, status, "storage_drives.internal_HDD.size" );
			return( size == null ? null : new internal_HDD_t()
			{
				file_system = file_system_t.Create( timer, accessor, status, "storage_drives.internal_HDD.file_system" ),
				access_mode = access_mode_t.Create( timer, accessor, status, "storage_drives.internal_HDD.access_mode" ),
				size = size,
				used = used_t.Create( timer, accessor, status, "storage_drives.internal_HDD.used" ),
				free = free_t.Create( timer, accessor, status, "storage_drives.internal_HDD.free" ),
			});
		}
	}
	[Serializable, ThisXmlRoot("SD")]
	public class SD_t : storage_drive_t
	{
		/// <summary>
		/// Same as USB1_t, over the "storage_drives.SD." keys.
		/// </summary>
		public static SD_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new SD_t()
				{
					href = path,
				};
			}
	
			if( !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			size_t size = size_t.Create( timer, accessor, status, "storage_drives.SD.size" );
			return( size == null ? null : new SD_t()
			{
				file_system = file_system_t.Create( timer, accessor, status, "storage_drives.SD.file_system" ),
				access_mode = access_mode_t.Create( timer, accessor, status, "storage_drives.SD.access_mode" ),
				size = size,
				used = used_t.Create( timer, accessor, status, "storage_drives.SD.used" ),
				free = free_t.Create( timer, accessor, status, "storage_drives.SD.free" ),
			});
		}
	}
	[Serializable, ThisXmlRoot("network")]
	public class network_t : storage_drive_t
	{
		/// <summary>
		/// Same as USB1_t, over the "storage_drives.network." keys.
		/// </summary>
		public static network_t Create( string path, int expand, util.Timer timer, util.IAccessor accessor, Hashtable status )
		{
			if( expand-- < 0 )
			{
				return new network_t()
				{
					href = path,
				};
			}
	
			if( !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			size_t size = size_t.Create( timer, accessor, status, "storage_drives.network.size" );
			return( size == null ? null : new network_t()
			{
				file_system = file_system_t.Create( timer, accessor, status, "storage_drives.network.file_system" ),
				access_mode = access_mode_t.Create( timer, accessor, status, "storage_drives.network.access_mode" ),
				size = size,
				used = used_t.Create( timer, accessor, status, "storage_drives.network.used" ),
				free = free_t.Create( timer, accessor, status, "storage_drives.network.free" ),
			});
		}
	}
	[Serializable, ThisXmlRoot("file_system")]
	public class file_system_t
	{
		[XmlText] public string text;

		/// <summary>
		/// Switches getHddState on whatever the key, whereas size_t looks at the key prefix first.
		/// The entry's value becomes the text through ToString.
		/// </summary>
		public static file_system_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status, string key )
		{
			if( !accessor.getHddState )
			{
				accessor.getHddState = true;
				status = null;
			}
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status[key];
			return( v == null ? null : new file_system_t()
			{
				text = v.ToString(),
			});
		}
	}
	[Serializable, ThisXmlRoot("access_mode")]
	public class access_mode_t
	{
		[XmlText] public string text;

		/// <summary>
		/// Same as file_system_t, for the access mode entry named by key.
		/// </summary>
		public static access_mode_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status, string key )
		{
			if( !accessor.getHddState )
			{
				accessor.getHddState = true;
				status = null;
			}
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object v = status[key];
			return( v == null ? null : new access_mode_t()
			{
				text = v.ToString(),
			});
		}
	}
	[Serializable, ThisXmlRoot("size")]
	public class size_t
	{
		[ThisXmlAttribute] public string unit;
		[XmlText] public long text;

		/// <summary>
		/// The key prefix picks the flag. "storage_drives.USB1.size" turns on getHddState, a key
		/// starting "contents_transfer" turns on getTransferState, and any other key leaves both
		/// flags as they are. The unit comes from the key plus ".unit", with "MB" passed to
		/// TryString.
		/// </summary>
		public static size_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status, string key )
		{
			if( key.StartsWith( "storage_drives" ) && !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( key.StartsWith( "contents_transfer" ) && !accessor.getTransferState ) { accessor.getTransferState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object value = status[key];
			string unit = status[key + ".unit"].TryString( "MB" );
			return value == null ? null : new size_t()
			{
				unit = unit,
				text = value.TryInt64( 0 ),
			};
		}
	}
	[Serializable, ThisXmlRoot("used")]
	public class used_t : size_t
	{
		/// <summary>
		/// Hides size_t.Create with the same steps so that the result has the used_t type.
		/// </summary>
		public static new used_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status, string key )
		{
			if( key.StartsWith( "storage_drives" ) && !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( key.StartsWith( "contents_transfer" ) && !accessor.getTransferState ) { accessor.getTransferState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object value = status[key];
			string unit = status[key + ".unit"].TryString( "MB" );
			return value == null ? null : new used_t()
			{
				unit = unit,
				text = value.TryInt64( 0 ),
			};
		}
	}
	[Serializable, ThisXmlRoot("free")]
	public class free_t : size_t
	{
		/// <summary>
		/// Hides size_t.Create with the same steps so that the result has the free_t type.
		/// </summary>
		public static new free_t Create( util.Timer timer, util.IAccessor accessor, Hashtable status, string key )
		{
			if( key.StartsWith( "storage_drives" ) && !accessor.getHddState ) { accessor.getHddState = true; status = null; }
			if( key.StartsWith( "contents_transfer" ) && !accessor.getTransferState ) { accessor.getTransferState = true; status = null; }
			if( status == null ) { status = accessor.GetStatus( timer.remain ); }

			object value = status[key];
			string unit = status[key + ".unit"].TryString( "MB" );
			return value == null ? null : new free_t()
			{
				unit = unit,
				text = value.TryInt64( 0 ),
			};
		}
	}
}
