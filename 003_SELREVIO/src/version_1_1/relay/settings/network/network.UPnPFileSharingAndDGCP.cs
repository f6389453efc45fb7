/*
 * Maps the network part of a settings tree onto serializable objects and back; the tree is held as
 * a flat Hashtable keyed by XPath-like strings. Each static Create reads its keys from a Hashtable
 * handed down by its parent. Given null instead, it fetches its own table through
 * IAccessor.GetConfig with keeper.remain. Leaf types return null when their key is missing, and
 * each Config writes the object's values back under the same keys. The container types UPnP_t,
 * Windows_file_sharing_t, storage_drives_t, DGCP_t and group_ids_t also take a path and an expand
 * depth: below zero they return only an href stub, otherwise they build every child from one
 * shared Hashtable.
 */
using SELREVIO.version_1_1.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// <para>通信条件[ppm] ( packet loss rate ) の設定です。
	/// 異常アラート機能で使用されます。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "packet_loss_rate" )]
	public class packet_loss_rate_t
	{
		internal const string xpath = "/settings/network/SNMP/TRAP_condition/packet_loss_rate";
		[ThisXmlAttribute]public string unit      ;
		[XmlText                ]public long   text = 0;
		/// <summary>
		/// Pass a null config to make this type fetch its own subtree at depth 0. Pass the parent's
		/// table to reuse it, in which case this key must already be in that table.
		/// </summary>
		public static packet_loss_rate_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath                                                                   ];
			// The unit is read before the element check and falls back to "ppm" through TryString.
			// If the element itself is missing, the method still returns null and the unit is
			// dropped.
			var unit = config[xpath+"/@unit"     ].TryString( "ppm" );
			if( node != null )
			{
				var result = new packet_loss_rate_t();
				result.unit       = unit     ;
				// The element text is parsed as a 64-bit count, and 0 is used when TryInt64 cannot
				// read it.
				result.text       = node.TryInt64  ( 0 );
				return result;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Writes the rate back as a boxed long rather than a string, and always writes it, even
		/// when it is 0.
		/// </summary>
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
			// The unit is written only when set, so an object built by hand with a null unit
			// leaves any existing unit key in the table untouched.
			if( unit != null )	config[xpath+"/@unit"     ] = unit     ;
		}
	}
	/// <summary>
	/// <para>異常アラート機能の filler start 条件の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "filler_start" )]
	public class filler_start_t
	{
		internal const string xpath = "/settings/network/SNMP/TRAP_condition/filler_start";
		[ThisXmlAttribute]public string enabled;
		public static filler_start_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var enabled = config[xpath+"/@enabled"];
			if( enabled != null )
			{
				var result = new filler_start_t();
				// Whatever object the table holds for the attribute is stored as its string form.
				result.enabled = enabled.ToString();
				return result;
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			if( enabled != null )	config[xpath+"/@enabled"] = enabled;
		}
	}
	/// <summary>
	/// <para>UPnP ( Universal Plug and Play ) の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "UPnP" )]
	public class UPnP_t
	{
		internal const string xpath = "/settings/network/UPnP/";
		/// <summary>
		/// Set only by the stub branch of Create, where it carries the caller's path in place of
		/// any loaded values.
		/// </summary>
		[ThisXmlAttribute]public string                         href                      ;
		[ThisXmlAttribute]public string                         enabled                   ;
		[ThisXmlElement ]public automatic_unit_detection_t      automatic_unit_detection  ;
		/// <summary>
		/// expand is a remaining depth. With expand 0 this node is filled in and its children see
		/// -1. Here every child takes no depth, so UPnP_t stops at its leaves.
		/// </summary>
		public static UPnP_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( expand  < 0  )
			{
				// With a table supplied and no entry under the container key, there is nothing to
				// point at, so no stub is made. With no table at all, a stub is always returned.
				if( config != null && config[xpath] == null ) return null;
				return new UPnP_t() { href = path };
			}
			// One table is fetched for the whole subtree at the current depth and passed down, so
			// automatic_unit_detection_t does not fetch again.
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, expand );
			--expand;
			// Children are read only when this attribute key exists, so a subtree with child
			// values but no @enabled yields no object.
			var enabled = config[xpath+"@enabled"];
			var result = enabled != null ? new UPnP_t() {
				enabled           = enabled.ToString(),
				automatic_unit_detection = automatic_unit_detection_t.Create( keeper, accessor, config ),
			} : null;
			// An object whose public fields are all null collapses to null, so callers see the
			// same result as a missing section.
			return( result.AllPublicMemberIsNull() ? null : result );
		}
		public void Config( Hashtable config )
		{
			// Only set values are written. A null field leaves whatever the target table already
			// holds under that key.
			if( enabled                 != null ) config[xpath+"@enabled"                  ] = enabled                 ;
			if( automatic_unit_detection!= null ) automatic_unit_detection.Config( config );
		}
	}
	/// <summary>
	/// <para>ユニット自動検出 ( UPnP ) の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "automatic_unit_detection" )]
	public class automatic_unit_detection_t
	{
		internal const string xpath = "/settings/network/UPnP/automatic_unit_detection";
		[ThisXmlAttribute]public string enabled;
		public static automatic_unit_detection_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var enabled = config[xpath+"/@enabled"];
			if( enabled != null )
			{
				var result = new automatic_unit_detection_t();
				result.enabled = enabled.ToString();
				return result;
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			if( enabled != null )	config[xpath+"/@enabled"] = enabled;
		}
	}
	/// <summary>
	/// <para>Windows ファイル共有 ( CIFS ) の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "Windows_file_sharing" )]
	public class Windows_file_sharing_t
	{
		/// <summary>
		/// The trailing slash lets user and password paths be built by plain concatenation, for
		/// example xpath+"user" is "/settings/network/Windows_file_sharing/user".
		/// </summary>
		internal const string xpath = "/settings/network/Windows_file_sharing/";
		[ThisXmlAttribute]public string                         href            ;
		[ThisXmlAttribute]public string                         enabled         ;
		[ThisXmlElement]  public user_t                         user            ;
		[ThisXmlElement]  public password_t                     password        ;
		[ThisXmlElement]  public storage_drives_t               storage_drives  ;
		/// <summary>
		/// Follows the same depth rule as UPnP_t. storage_drives_t is the one child that receives
		/// expand, so with expand 0 here the drives come back as an href stub or null. With expand
		/// 1 they are read in full.
		/// </summary>
		public static Windows_file_sharing_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( expand  < 0  )
			{
				if( config != null && config[xpath] == null ) return null;
				return new Windows_file_sharing_t() { href = path };
			}
			// The same fetched table also serves user_t, password_t and storage_drives_t, so the
			// depth asked for here must cover their keys.
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, expand );
			--expand;
			var enabled = config[xpath+"@enabled"];
			// user_t and password_t carry no path constant, so their keys are composed here.
			// storage_drives gets the decremented depth and a child href formed from path by
			// AppendIf.
			var result = enabled != null ? new Windows_file_sharing_t() {
				enabled           = enabled.ToString(),
				user              = user_t.Create( keeper, accessor, config, xpath+"user"     ),
				password          = password_t.Create( keeper, accessor, config, xpath+"password" ),
				storage_drives    = storage_drives_t.Create( path.AppendIf("storage_drives/"), expand, keeper, accessor, config ),
			} : null;
			// If @enabled was absent, no object was built above. Otherwise this collapses an
			// object with no fields set.
			return( result.AllPublicMemberIsNull() ? null : result );
		}
		/// <summary>
		/// Config must rebuild the same user and password keys as Create, because those two types
		/// know their path only through this argument.
		/// </summary>
		public void Config( Hashtable config )
		{
			if( enabled         != null ) config[xpath+"@enabled"] = enabled;
			if( user            != null ) user.Config( config, xpath+"user"      );
			if( password        != null ) password.Config( config, xpath+"password"  );
			if( storage_drives  != null ) storage_drives.Config( config );
		}
	}
	/// <summary>
	/// <para>Windows ファイル共有 ( CIFS ) の
	/// ユーザ名の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "user" )]
	public class user_t
	{
		/// <summary>
		/// Holds the element text as given. Create does no trimming or validation.
		/// </summary>
		[XmlText]public string text;
		/// <summary>
		/// Unlike the other leaves, the key comes from the caller. A null table makes it fetch that
		/// single path at depth 0.
		/// </summary>
		public static user_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new user_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config, string xpath )
		{
			// Always writes the key, even when text was never set, so calling Config on an empty
			// user_t still produces an entry.
			config[xpath                 ] = text.TryString("");
		}
	}
	/// <summary>
	/// <para>Windows ファイル共有 ( CIFS ) の
	/// パスワードの設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "password" )]
	public class password_t
	{
		[XmlText]public string text;
		/// <summary>
		/// Works like user_t.Create on the path the caller supplies. The element text is kept
		/// unchanged as a string.
		/// </summary>
		public static password_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new password_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config, string xpath )
		{
			// Writes the stored text back under the caller's path on every call, with no null
			// guard of its own.
			config[xpath                 ] = text.TryString("");
		}
	}
	/// <summary>
	/// <para>Windows ファイル共有 ( CIFS ) 時のドライブの設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "storage_drives" )]
	public class storage_drives_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/";
		[ThisXmlAttribute]public string          href        ;
		[ThisXmlElement]  public USB1_t          USB1        ;
		[ThisXmlElement]  public USB2_t          USB2        ;
		[ThisXmlElement]  public internal_HDD_t  internal_HDD;
		[ThisXmlElement]  public SD_t            SD          ;
		[ThisXmlElement]  public playlist_t      playlist    ;
		[ThisXmlElement]  public serial_t        serial      ;
		[ThisXmlElement]  public menu_t          menu        ;
		[ThisXmlElement]  public filler_t        filler      ;
		/// <summary>
		/// Fetches at the given depth only when called on its own. Windows_file_sharing_t passes
		/// its shared table, so all eight drive keys must already be there.
		/// </summary>
		public static storage_drives_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( expand  < 0  )
			{
				// With expand below zero and a supplied table, the
				// "/settings/network/Windows_file_sharing/storage_drives/" key decides between a
				// stub and null.
				if( config != null && config[xpath] == null ) return null;
				return new storage_drives_t() { href = path };
			}
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, expand );
			--expand;
			// All eight drive entries are read from the same table. Each one that is missing stays
			// null without stopping the others.
			var result = new storage_drives_t() {
				USB1         = USB1_t.Create( keeper, accessor, config ),
				USB2         = USB2_t.Create( keeper, accessor, config ),
				internal_HDD = internal_HDD_t.Create( keeper, accessor, config ),
				SD           = SD_t.Create( keeper, accessor, config ),
				playlist     = playlist_t.Create( keeper, accessor, config ),
				serial       = serial_t.Create( keeper, accessor, config ),
				menu         = menu_t.Create( keeper, accessor, config ),
				filler       = filler_t.Create( keeper, accessor, config ),
			};
			// Since there is no @enabled check, this test alone decides whether the section is
			// reported as absent.
			return( result.AllPublicMemberIsNull() ? null : result );
		}
		/// <summary>
		/// Each drive's Config writes its own fixed key, so the order of these calls does not
		/// change the result.
		/// </summary>
		public void Config( Hashtable config )
		{
			if( this.USB1         != null ) this.USB1          .Config( config );
			if( this.USB2         != null ) this.USB2          .Config( config );
			if( this.internal_HDD != null ) this.internal_HDD  .Config( config );
			if( this.SD           != null ) this.SD            .Config( config );
			if( this.playlist     != null ) this.playlist      .Config( config );
			if( this.serial       != null ) this.serial        .Config( config );
			if( this.menu         != null ) this.menu          .Config( config );
			if( this.filler       != null ) this.filler        .Config( config );
		}
	}
	/// <summary>
	/// Base for the drive entries: it supplies only the text field. Each subclass adds its own path
	/// constant, Create and Config.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "drive_read_write" )]
	public class drive_read_write_t
	{
		[XmlText]public string text;
	}
	[System.Serializable]
	[ThisXmlRoot( "USB1" )]
	public class USB1_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/USB1";
		/// <summary>
		/// The key is the full constant path, so the result does not depend on how the parent was
		/// reached. A missing key returns null rather than an empty object.
		/// </summary>
		public static USB1_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new USB1_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			// This Config hides nothing in the base, which has none. storage_drives_t calls it
			// through the typed field.
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "USB2" )]
	public class USB2_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/USB2";
		/// <summary>
		/// Reads the USB2 key from the shared table and stores its value as a string, or null when
		/// absent.
		/// </summary>
		public static USB2_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new USB2_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			// Writes the entry on every call, even when text is unset.
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "internal_HDD" )]
	public class internal_HDD_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/internal_HDD";
		/// <summary>
		/// Same lookup as the USB entries, keyed on the internal_HDD path.
		/// </summary>
		public static internal_HDD_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new internal_HDD_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "SD" )]
	public class SD_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/SD";
		/// <summary>
		/// Same lookup, keyed on the SD path; an absent key leaves storage_drives_t.SD null.
		/// </summary>
		public static SD_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new SD_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "playlist" )]
	public class playlist_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/playlist";
		/// <summary>
		/// Reads the playlist entry. Its text is stored as found, with no check of the allowed
		/// values.
		/// </summary>
		public static playlist_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new playlist_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "serial" )]
	public class serial_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/serial";
		/// <summary>
		/// Reads the serial entry from the shared table or from its own depth-0 fetch.
		/// </summary>
		public static serial_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new serial_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "menu" )]
	public class menu_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/menu";
		/// <summary>
		/// Reads the menu entry; like the other drive entries, it has no attribute.
		/// </summary>
		public static menu_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new menu_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "filler" )]
	public class filler_t : drive_read_write_t
	{
		internal const string xpath = "/settings/network/Windows_file_sharing/storage_drives/filler";
		/// <summary>
		/// Reads the filler entry, the last of the eight drive keys that storage_drives_t tries.
		/// </summary>
		public static filler_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new filler_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			// Writes back under the full filler path, matching the key Create read.
			config[xpath                 ] = text.TryString("");
		}
	}
	/// <summary>
	/// <para>DGCP の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "DGCP" )]
	public class DGCP_t
	{
		/// <summary>
		/// Child leaves append their names directly to this slash-terminated prefix, and
		/// group_ids_t extends it with "group_ids/".
		/// </summary>
		internal const string xpath = "/settings/network/DGCP/";
		[ThisXmlAttribute]public string                         href              ;
		[ThisXmlAttribute]public string                         enabled           ;
		[ThisXmlElement]  public multicast_address_t            multicast_address ;
		[ThisXmlElement]  public multicast_port_t               multicast_port    ;
		[ThisXmlElement]  public group_ids_t                    group_ids         ;
		[ThisXmlElement]  public packet_encryption_t            packet_encryption ;
		[ThisXmlElement]  public remote_code_handling_t         remote_code_handling;
		/// <summary>
		/// Only group_ids_t gets the decremented depth and an href from path plus "group_ids/". The
		/// other four children are single-key leaves read from the same table.
		/// </summary>
		public static DGCP_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( expand  < 0  )
			{
				if( config != null && config[xpath] == null ) return null;
				return new DGCP_t() { href = path };
			}
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, expand );
			--expand;
			// As in UPnP_t, every child read depends on this attribute key being present.
			var enabled = config[xpath+"@enabled"];
			var result = enabled != null ? new DGCP_t() {
				enabled           = enabled.ToString(),
				multicast_address = multicast_address_t.Create( keeper, accessor, config ),
				multicast_port    = multicast_port_t.Create( keeper, accessor, config ),
				group_ids         = group_ids_t.Create( path.AppendIf("group_ids/"), expand, keeper, accessor, config ),
				packet_encryption = packet_encryption_t.Create( keeper, accessor, config ),
				remote_code_handling  = remote_code_handling_t.Create( keeper, accessor, config ),
			} : null;
			// Reports the whole DGCP section as absent when nothing was read.
			return( result.AllPublicMemberIsNull() ? null : result );
		}
		/// <summary>
		/// Writes only the parts that are set, so a partly filled DGCP_t updates just those keys.
		/// </summary>
		public void Config( Hashtable config )
		{
			if( enabled               != null ) config[xpath+"@enabled"] = enabled;
			if( multicast_address     != null ) multicast_address.Config( config );
			if( multicast_port        != null ) multicast_port.Config( config );
			if( group_ids             != null ) group_ids.Config( config );
			if( packet_encryption     != null ) packet_encryption.Config( config );
			if( remote_code_handling  != null ) remote_code_handling.Config( config );
		}
	}
	/// <summary>
	/// <para>DGCP の
	/// multicastアドレスの設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "multicast_address" )]
	public class multicast_address_t
	{
		internal const string xpath = "/settings/network/DGCP/multicast_address";
		[XmlText]public string text;
		/// <summary>
		/// The address is kept as raw text; nothing here parses or checks it.
		/// </summary>
		public static multicast_address_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new multicast_address_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	/// <summary>
	/// <para>DGCP の
	/// multicastポートの設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "multicast_port" )]
	public class multicast_port_t
	{
		internal const string xpath = "/settings/network/DGCP/multicast_port";
		[XmlText]public string text;
		/// <summary>
		/// The port is held as a string, unlike the group IDs, which are parsed as unsigned
		/// integers.
		/// </summary>
		public static multicast_port_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new multicast_port_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text.TryString("");
		}
	}
	/// <summary>
	/// <para>DGCP の group ID の設定です。
	/// </para>
	/// <para>最大８つまで設定できます。
	/// </para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "group_ids" )]
	public class group_ids_t
	{
		/// <summary>
		/// The numbered comment says at most eight IDs, and this type holds exactly eight fixed
		/// slots, id1 to id8.
		/// </summary>
		internal const string xpath = "/settings/network/DGCP/group_ids/";
		[ThisXmlAttribute]public string   href;
		[ThisXmlElement  ]public id1_t    id1 ;
		[ThisXmlElement  ]public id2_t    id2 ;
		[ThisXmlElement  ]public id3_t    id3 ;
		[ThisXmlElement  ]public id4_t    id4 ;
		[ThisXmlElement  ]public id5_t    id5 ;
		[ThisXmlElement  ]public id6_t    id6 ;
		[ThisXmlElement  ]public id7_t    id7 ;
		[ThisXmlElement  ]public id8_t    id8 ;
		public static group_ids_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			// Below depth zero, this returns the href stub or null by the same rule as the other
			// containers.
			if( expand  < 0  )
			{
				if( config != null && config[xpath] == null ) return null;
				return new group_ids_t() { href = path };
			}
			// This fetch passes a depth of 0, the same as the leaf types, whatever expand holds.
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			--expand;
			// Each slot is read on its own. A missing id3, for example, leaves id3 null while id4
			// may still be set.
			var result = new group_ids_t() {
				id1 = id1_t.Create( keeper, accessor, config ),
				id2 = id2_t.Create( keeper, accessor, config ),
				id3 = id3_t.Create( keeper, accessor, config ),
				id4 = id4_t.Create( keeper, accessor, config ),
				id5 = id5_t.Create( keeper, accessor, config ),
				id6 = id6_t.Create( keeper, accessor, config ),
				id7 = id7_t.Create( keeper, accessor, config ),
				id8 = id8_t.Create( keeper, accessor, config ),
			};
			// An empty set of IDs yields null instead of an object with eight null slots.
			return( result.AllPublicMemberIsNull() ? null : result );
		}
		/// <summary>
		/// Only slots that are present are written, so keys for absent slots remain as they were in
		/// the target table.
		/// </summary>
		public void Config( Hashtable config )
		{
			if( id1 != null ) id1.Config( config );
			if( id2 != null ) id2.Config( config );
			if( id3 != null ) id3.Config( config );
			if( id4 != null ) id4.Config( config );
			if( id5 != null ) id5.Config( config );
			if( id6 != null ) id6.Config( config );
			if( id7 != null ) id7.Config( config );
			if( id8 != null ) id8.Config( config );
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id1" )]
	public class id1_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id1";
		[XmlText]public uint text;
		/// <summary>
		/// The ID is parsed as a uint, and an unreadable value becomes 0. An ID of 0 is therefore
		/// indistinguishable here from a value that failed to parse.
		/// </summary>
		public static id1_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id1_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			// Writes the number itself, boxed as uint, not its text.
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id2" )]
	public class id2_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id2";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id2 the same way, with 0 as the fallback.
		/// </summary>
		public static id2_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id2_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id3" )]
	public class id3_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id3";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id3 as an unsigned 32-bit value, defaulting to 0.
		/// </summary>
		public static id3_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id3_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id4" )]
	public class id4_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id4";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id4 as a uint; a missing key gives null, not 0.
		/// </summary>
		public static id4_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id4_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id5" )]
	public class id5_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id5";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id5; the 0 fallback applies only when the key exists.
		/// </summary>
		public static id5_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id5_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id6" )]
	public class id6_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id6";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id6 from the shared table or from its own depth-0 fetch.
		/// </summary>
		public static id6_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id6_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id7" )]
	public class id7_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id7";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id7 as an unsigned 32-bit value.
		/// </summary>
		public static id7_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id7_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			config[xpath                 ] = text;
		}
	}
	[System.Serializable]
	[ThisXmlRoot( "id8" )]
	public class id8_t
	{
		internal const string xpath = "/settings/network/DGCP/group_ids/id8";
		[XmlText]public uint text;
		/// <summary>
		/// Parses id8, the last slot group_ids_t reads.
		/// </summary>
		public static id8_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new id8_t() { text = node.TryUInt32( 0 ) };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			// Writes the parsed value back, so a value that failed to parse is written as 0.
			config[xpath                 ] = text;
		}
	}
	/// <summary>
	/// <para>DGCP で送受信するパケットの暗号化の設定です。</para>
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot( "packet_encryption" )]
	public class packet_encryption_t
	{
		internal const string xpath = "/settings/network/DGCP/packet_encryption";
		[XmlText]public string text;
		/// <summary>
		/// The encryption setting is kept as the raw element text; Create does not interpret it.
		/// </summary>
		public static packet_encryption_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config )
		{
			if( config == null ) config = accessor.GetConfig( keeper.remain, xpath, 0 );
			var node = config[xpath];
			if( node != null )
			{
				return new packet_encryption_t() { text = node.ToString() };
			}
			else
			{
				return null;
			}
		}
		public void Config( Hashtable config )
		{
			// Written on every call. DGCP_t only calls this when the field is non-null.
			config[xpath                 ] = text.TryString("");
		}
	}
}
