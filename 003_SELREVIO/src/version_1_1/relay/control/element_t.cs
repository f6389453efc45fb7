/*
 * Builds control-side model objects from a flat Hashtable whose keys are XPath-like strings, and
 * applies the states they request through IAccessor. Each Create method uses the caller's table or
 * fetches one with accessor.GetControl, then hands that same table to its child Create calls so a
 * subtree can be read from one fetch. The expand argument limits depth: below zero a node becomes
 * an href-only stub, and each level decrements it before building its children. Apply acts on the
 * state values that Create has read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel.Web;
using System.Net;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.control
{
	//
	// format
	//
	[Serializable]
	[ThisXmlRoot( "format" )]
	public class format_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string state;
		[ThisXmlElement]
		public file_system_t file_system;
		[ThisXmlElement]
		public last_result_t last_result;
		public static format_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control, string parent_xpath )
		{
			String xpath = parent_xpath + "format/";
			// A negative expand yields only a link. If a table was supplied and has no entry for
			// the node key, the node is reported absent as null. With no table, nothing is fetched
			// and the href stub is returned.
			if( expand < 0 )
			{
				if( control != null && control[ xpath ] == null )
				{
					return null;
				}
				return new format_t { href = path };
			}
			// The table is fetched with this node's xpath and the current expand, before the
			// decrement, and is then shared with every child Create call below.
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, expand );
			}
			// Children get one level less. With expand 0 here, last_result receives -1 and becomes
			// a stub; with expand 1 it receives 0 and is built with its leaves. file_system takes
			// no expand and is always read.
			expand--;
			var target =
			new format_t
			{
				state = control[ xpath + "@state" ].TryString(),
				file_system = file_system_t.Create( keeper, accessor, control, xpath ),
				last_result = last_result_t.Create( path.AppendIf( "last_result/" ), expand,
					keeper, accessor, control, xpath )
			};
			// href is left null in this branch, so a node where nothing was found reports empty
			// and is dropped, and its parent omits it.
			return target.AllPublicMemberIsNull() ? null : target;
		}
		/// <summary>
		/// Acts only when state is exactly "running", which is case-sensitive, unlike recording_t
		/// and uploading_t. Any other value, including null, does nothing.
		/// </summary>
		public void Apply( TimeKeeper keeper, IAccessor accessor, String drive )
		{
			if( state == "running" )
			{
				// A running format without a file system name is rejected as HTTP 400 before the
				// accessor is called.
				if( file_system == null || file_system.text.IsNullOrEmpty() )
				{
					throw new WebFaultException<string>( "format.file_system is missing.", HttpStatusCode.BadRequest );
				}
				accessor.FormatStorageDrive( keeper.remain, drive, file_system.text );
			}
		}
	}
	[Serializable]
	[ThisXmlRoot( "file_system" )]
	public class file_system_t
	{
		[System.Xml.Serialization.XmlText]
		public string text;
		/// <summary>
		/// Reads the leaf key, which has no trailing slash, e.g. parent + "file_system".
		/// </summary>
		public static file_system_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable control, string parent_xpath )
		{
			String xpath = parent_xpath + "file_system";
			// A leaf ignores expand, so when it is called without a table it fetches only its own
			// key with depth 0. An absent key yields null.
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, 0 );
			}
			var temp = control[ xpath ];
			if( temp != null )
			{
				return new file_system_t { text = temp.ToString() };
			}
			return null;
		}
	}
	//
	// check
	//
	[Serializable]
	[ThisXmlRoot( "check" )]
	public class check_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string state;
		[ThisXmlElement]
		public last_result_t last_result;
		/// <summary>
		/// Uses the same stub and expansion rules as format_t.Create, with node key parent_xpath +
		/// "check/" and only a state and a last_result child.
		/// </summary>
		public static check_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control, string parent_xpath )
		{
			String xpath = parent_xpath + "check/";
			if( expand < 0 )
			{
				if( control != null && control[ xpath ] == null )
				{
					return null;
				}
				return new check_t { href = path };
			}
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, expand );
			}
			expand--;
			check_t target =
			new check_t
			{
				state = control[ xpath + "@state" ].TryString(),
				last_result = last_result_t.Create( path.AppendIf( "last_result/" ), expand,
					keeper, accessor, control, xpath )
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
		/// <summary>
		/// Starts a drive check only for the exact state "running"; other values are ignored
		/// without error.
		/// </summary>
		public void Apply( TimeKeeper keeper, IAccessor accessor, String drive )
		{
			if( state == "running" )
			{
				accessor.CheckStorageDrive( keeper.remain, drive );
			}
		}
	}
	//
	// last_result
	//
	[Serializable]
	[ThisXmlRoot( "last_result" )]
	public class last_result_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public result_t result;
		[ThisXmlElement]
		public description_t description;
		/// <summary>
		/// The parent's node key, not its href, arrives as parent_path. A format under "/control/"
		/// therefore reads "/control/format/last_result/result" and ".../description", both leaves
		/// read whatever expand remains.
		/// </summary>
		public static last_result_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control, string parent_path )
		{
			String xpath = parent_path + "last_result/";
			if( expand < 0 )
			{
				if( control != null && control[ xpath ] == null )
				{
					return null;
				}
				return new last_result_t { href = path };
			}
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, expand );
			}
			expand--;
			last_result_t target =
			new last_result_t
			{
				result = result_t.Create( keeper, accessor, control, xpath ),
				description = description_t.Create( keeper, accessor, control, xpath )
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
	}
	//
	// result
	//
	[Serializable]
	[ThisXmlRoot( "result" )]
	public class result_t
	{
		[System.Xml.Serialization.XmlText]
		public string text;
		/// <summary>
		/// Returns the raw table value as text via ToString, or null when parent_path + "result"
		/// has no entry.
		/// </summary>
		public static result_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable control, string parent_path )
		{
			String xpath = parent_path + "result";
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, 0 );
			}
			var temp = control[ xpath ];
			if( temp != null )
			{
				return new result_t { text = temp.ToString() };
			}
			return null;
		}
	}
	//
	// description
	//
	[Serializable]
	[ThisXmlRoot( "description" )]
	public class description_t
	{
		[System.Xml.Serialization.XmlText]
		public string text;
		public static description_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable control, string parent_path )
		{
			String xpath = parent_path + "description";
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, 0 );
			}
			var temp = control[ xpath ];
			if( temp != null )
			{
				return new description_t { text = temp.ToString() };
			}
			return null;
		}
	}
	//
	// /control/recording
	//
	[Serializable]
	[ThisXmlRoot( "recording" )]
	public class recording_t
	{
		internal const string xpath = "/control/recording";
		[ThisXmlAttribute]
		public string state;
		/// <summary>
		/// Top-level node: it takes no path or expand and reads its one attribute, returning null
		/// when AllPublicMemberIsNull reports the object empty.
		/// </summary>
		public static recording_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable control )
		{
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, 0 );
			}
			var target =
			new recording_t
			{
				state = control[ xpath + "/@state" ].TryString()
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
		/// <summary>
		/// Matches state case-insensitively: "running" starts recording and "stopped" stops it.
		/// Other values are answered with HTTP 400 quoting the state.
		/// </summary>
		public void Apply( TimeKeeper keeper, IAccessor accessor )
		{
			if( state.CompareNoCase( "running" ) == 0 )
			{
				accessor.StartRecording( keeper.remain );
			}
			else if( state.CompareNoCase( "stopped" ) == 0 )
			{
				accessor.StopRecording( keeper.remain );
			}
			else
			{
				throw new WebFaultException<String>( string.Format( "recording.state is invalid. [{0}]", state ), HttpStatusCode.BadRequest );
			}
		}
	}
	//
	// /control/uploading
	//
	[Serializable]
	[ThisXmlRoot( "uploading" )]
	public class uploading_t
	{
		internal const string xpath = "/control/uploading";
		[ThisXmlAttribute]
		public string state;
		[System.Xml.Serialization.XmlText]
		public string text;
		public static uploading_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable control )
		{
			if( control == null )
			{
				control = accessor.GetControl( keeper.remain, xpath, 0 );
			}
			// The uploading text comes from the node key "/control/uploading/" itself, while state
			// comes from "/control/uploading/@state".
			var target =
			new uploading_t
			{
				state = control[ xpath + "/@state"].TryString(),
				text = control[ xpath + "/"].TryString()
			};
			return target.AllPublicMemberIsNull() ? null : target;
		}
		/// <summary>
		/// text is passed unchanged to both StartUploading and StopUploading, and state is matched
		/// as in recording_t.Apply.
		/// </summary>
		public void Apply( TimeKeeper keeper, IAccessor accessor )
		{
			if( state.CompareNoCase( "running" ) == 0 )
			{
				accessor.StartUploading( keeper.remain, text );
			}
			else if( state.CompareNoCase( "stopped" ) == 0 )
			{
				accessor.StopUploading( keeper.remain, text );
			}
			else
			{
				throw new WebFaultException<String>( string.Format( "uploading.state is invalid. [{0}]", state ), HttpStatusCode.BadRequest );
			}
		}
	}
}
