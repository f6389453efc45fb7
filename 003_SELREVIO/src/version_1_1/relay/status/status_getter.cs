/*
 * Builds a tree of XML-serializable objects for relay status from a Hashtable whose keys are
 * XPath-style strings. The tree covers contents-transfer counters and file lists, plus playback
 * windows, regions and contents. Each container's static Create does one of two things. When its
 * expand budget is below zero it returns a stub carrying only an href link. Otherwise it fills its
 * children, fetching the table once from IAccessor.GetStatus if none was passed, and handing that
 * same table down with expand reduced by one. Leaf factories read one key and convert it. Most
 * containers return null when every child came back null, so absent sections drop out of the
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.relay.status
{
		#region "contents_transfer"
		#region "updated_files"
		
		/// <summary>
		/// Holds the count, total size and file list of the updated_files section.
		/// transfer_files_t, transferred_files_t and failed_files_t below repeat this shape with
		/// only the root key changed.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("updated_files")]
		public class updated_files_t
		{
				/// <summary>
				/// Absolute key of this node in the status table. It ends in a slash so children
				/// can append their names directly, giving for example
				/// /status/contents_transfer/updated_files/number_of_files.
				/// </summary>
				internal const string xpath = "/status/contents_transfer/updated_files/";
				
				/// <summary>
				/// Set only on the stub returned when expand is below zero; a filled-in object
				/// leaves it null.
				/// </summary>
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public number_of_files_t number_of_files;
				
				[ThisXmlElement()]
				public total_size_of_files_t total_size_of_files;
				
				[ThisXmlElement()]
				public files_t files;

				
				/// <summary>
				/// The path argument becomes this node's href and is extended with files/ for the
				/// child link. Status may be null, in which case it is fetched here with the
				/// current expand depth.
				/// </summary>
				public static updated_files_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						// Depth exhausted. If a table was passed, a missing key means the section
						// does not exist, so null is returned. With no table nothing is known, so
						// a link-only stub is returned.
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new updated_files_t () { 
										href = path, 
								};
						}
						
						// The table is fetched at most once here and then passed to every child,
						// so the children read from it instead of querying again.
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						// Children get one level less. With expand 1 this node is filled and files
						// gets 0, so it is filled too. With expand 0, files gets -1 and becomes a
						// link stub, or null if the table lacks its key.
						expand--;
						
						var ret = new updated_files_t () { 
								number_of_files = number_of_files_t.Create (keeper, accessor, status, xpath), 
								total_size_of_files = total_size_of_files_t.Create (keeper, accessor, status, xpath), 
								files = files_t.Create (path.AppendIf ("files/"), expand, keeper, accessor, status, xpath), 
						};
						// The node is returned only when AllPublicMemberIsNull is false for it.
						// href is still null at this point, so only the three children decide
						// whether the section survives.
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "transfer_files"
		
		[Serializable()]
		[ThisXmlRoot("transfer_files")]
		public class transfer_files_t
		{
				internal const string xpath = "/status/contents_transfer/transfer_files/";
				
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public number_of_files_t number_of_files;
				
				[ThisXmlElement()]
				public total_size_of_files_t total_size_of_files;
				
				[ThisXmlElement()]
				public files_t files;

				
				public static transfer_files_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new transfer_files_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new transfer_files_t () { 
								number_of_files = number_of_files_t.Create (keeper, accessor, status, xpath), 
								total_size_of_files = total_size_of_files_t.Create (keeper, accessor, status, xpath), 
								files = files_t.Create (path.AppendIf ("files/"), expand, keeper, accessor, status, xpath), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "transferred_files"
		
		[Serializable()]
		[ThisXmlRoot("transferred_files")]
		public class transferred_files_t
		{
				internal const string xpath = "/status/contents_transfer/transferred_files/";
				
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public number_of_files_t number_of_files;
				
				[ThisXmlElement()]
				public total_size_of_files_t total_size_of_files;
				
				[ThisXmlElement()]
				public files_t files;

				
				public static transferred_files_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new transferred_files_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new transferred_files_t () { 
								number_of_files = number_of_files_t.Create (keeper, accessor, status, xpath), 
								total_size_of_files = total_size_of_files_t.Create (keeper, accessor, status, xpath), 
								files = files_t.Create (path.AppendIf ("files/"), expand, keeper, accessor, status, xpath), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "failed_files"
		
		[Serializable()]
		[ThisXmlRoot("failed_files")]
		public class failed_files_t
		{
				internal const string xpath = "/status/contents_transfer/failed_files/";
				
				[ThisXmlAttribute()]
				public string href;
				[ThisXmlElement()]
				public number_of_files_t number_of_files;
				
				[ThisXmlElement()]
				public total_size_of_files_t total_size_of_files;
				[ThisXmlElement()]
				public files_t files;

				
				public static failed_files_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new failed_files_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new failed_files_t () { 
								number_of_files = number_of_files_t.Create (keeper, accessor, status, xpath), 
								total_size_of_files = total_size_of_files_t.Create (keeper, accessor, status, xpath), 
								files = files_t.Create (path.AppendIf ("files/"), expand, keeper, accessor, status, xpath), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion

		#region "transferring_file"
		
		/// <summary>
		/// Describes the single file currently in transfer. Unlike the list sections, its leaf
		/// factories receive full keys such as /status/contents_transfer/transferring_file/size
		/// rather than a parent prefix.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("transferring_file")]
		public class transferring_file_t
		{
				internal const string xpath = "/status/contents_transfer/transferring_file/";
				
				[ThisXmlAttribute()]
				public string href;
				[ThisXmlElement()]
				public file_t file;
				[ThisXmlElement()]
				public size_t size;
				[ThisXmlElement()]
				public transferred_size_t transferred_size;

				
				public static transferring_file_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new transferring_file_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new transferring_file_t () { 
								file = file_t.Create (keeper, accessor, status, xpath + "file"), 
								size = size_t.Create (keeper, accessor, status, xpath + "size"), 
								transferred_size = transferred_size_t.Create (
										keeper, accessor, status, xpath + "transferred_size"), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion

		#region "number_of_files"
		
		/// <summary>
		/// Leaf holding the file count as XML text.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("number_of_files")]
		public class number_of_files_t
		{
				[XmlText()]
				public int text;
				
				public static number_of_files_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
				{
						// parent_xpath must end in a slash, because the element name is appended
						// directly to form the lookup key.
						var xpath = parent_xpath + "number_of_files";
						// A fetch happens only when no table was handed in. That fetch covers just
						// this key, with depth 0.
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						// Presence is decided by the raw value. A present entry always yields an
						// object, and its count is whatever TryInt32 returns with 0 given as the
						// fallback.
						if (val != null)
								return new number_of_files_t () { 
										text = val.TryInt32 (0), 
								};
						return null;
				}
		}
		#endregion
		
		#region "total_size_of_files"
		
		[Serializable()]
		[ThisXmlRoot("total_size_of_files")]
		public class total_size_of_files_t
		{
				[ThisXmlAttribute()]
				public string unit;
				
				[XmlText()]
				public double text;
				
				public static total_size_of_files_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
				{
						var xpath = parent_xpath + "total_size_of_files";
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						// The unit key is the element key plus /@unit, for example
						// …/updated_files/total_size_of_files/@unit. TryString is given MiB as its
						// default. The attribute is read even when the element itself turns out to
						// be absent.
						var attr = status [xpath + "/@unit"].TryString ("MiB");
						// A unit attribute alone does not create the node; only the element value
						// does.
						if (val != null)
								return new total_size_of_files_t () { 
										unit = attr, 
										text = val.TryDouble (0), 
								};
						return null;
				}
		}
		#endregion
		
		#region "files"
		
		[Serializable()]
		[ThisXmlRoot("files")]
		public class files_t
		{
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public List<file_t> file;
				public static files_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
				{
						// The files/ segment is appended to the parent key. Under failed_files,
						// for example, entries are read from
						// /status/contents_transfer/failed_files/files/file[1], file[2] and so on.
						var xpath = parent_xpath + "files/";
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new files_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						// No href is set on a filled node, so this object survives only when at
						// least one file entry was found.
						var ret = new files_t () { 
								file = file_t.CreateList (keeper, accessor, status, xpath)
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "file"
		
		[Serializable]
		[ThisXmlRoot("file")]
		public class file_t
		{
				[XmlText()]
				public string text;
				/// <summary>
				/// Reads file[1], file[2] and onward until the first index with no entry, so a gap
				/// ends the list. With no entries at all it returns null rather than an empty list.
				/// </summary>
				public static List<file_t> CreateList (TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
				{
						List<file_t> ret = null;
						// Indexes start at 1 to match the position keys used in the status table.
						int index = 1;
						while (true) {
								var xpath = parent_xpath + "file[" + index + "]";
								var item = file_t.Create (keeper, accessor, status, xpath);
								if (item == null)
										break;
								if (ret == null)
										ret = new List<file_t> ();
								ret.Add (item);
								index++;
						}
						return ret;
				}
				/// <summary>
				/// Builds an entry directly from a string, with no table lookup.
				/// </summary>
				public static file_t Create (string uri)
				{
						return new file_t () { 
								text = uri, 
						};
				}

				public static file_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						// Unlike the other leaf factories, this one never calls the accessor. With
						// no table it returns null, which makes CreateList stop at index 1.
						if (status == null)
								return null;
						var val = status [xpath];
						if (val != null)
								return new file_t () { 
										text = val.ToString (), 
								};
						return null;
				}
		}
		#endregion

		#region "transferred_size"
		
		/// <summary>
		/// Inherits the unit and text fields from size_t and hides size_t.Create with new, so calls
		/// made through transferred_size_t use this version. As in total_size_of_files_t, the unit
		/// defaults to MiB.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("transferred_size")]
		public class transferred_size_t:size_t
		{
				public new static transferred_size_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						var attr = status [xpath + "/@unit"].TryString ("MiB");
						if (val != null)
								return new transferred_size_t () { 
										unit = attr, 
										text = val.TryDouble (0), 
								};
						return null;
				}
		}
		#endregion
		#endregion
		
		#region "playback"
		#region "playback"
		
		/// <summary>
		/// Root of the playback section. Each of its six children looks up its own fixed key rather
		/// than one built from this node's key.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("playback")]
		public class playback_t
		{
				internal const string xpath = "/status/playback/";
				
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public main_window_t main_window;
				
				[ThisXmlElement()]
				public ticker_1_t ticker_1;
				
				[ThisXmlElement()]
				public ticker_2_t ticker_2;
				
				[ThisXmlElement()]
				public image_1_t image_1;
				
				[ThisXmlElement()]
				public html_1_t html_1;
				
				[ThisXmlElement()]
				public clock_t clock;

				
				public static playback_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new playback_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						// Every child receives the same decremented expand, plus a path extended
						// by its own segment through AppendIf.
						var ret = new playback_t () { 
								main_window = main_window_t.Create (path.AppendIf ("main_window/"), 
										expand, keeper, accessor, status), 
								ticker_1 = ticker_1_t.Create (path.AppendIf ("ticker_1/"), 
										expand, keeper, accessor, status), 
								ticker_2 = ticker_2_t.Create (path.AppendIf ("ticker_2/"), 
										expand, keeper, accessor, status), 
								image_1 = image_1_t.Create (path.AppendIf ("image_1/"), 
										expand, keeper, accessor, status), 
								html_1 = html_1_t.Create (path.AppendIf ("html_1/"), 
										expand, keeper, accessor, status), 
								clock = clock_t.Create (path.AppendIf ("clock/"), 
										expand, keeper, accessor, status), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "main_window"
		
		[Serializable()]
		[ThisXmlRoot("main_window")]
		public class main_window_t
		{
				internal const string xpath = "/status/playback/main_window/";
				
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public position_t position;
				
				[ThisXmlElement()]
				public SMIL_t SMIL;
				
				[ThisXmlElement()]
				public List<content_t> content;

				
				public static main_window_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new main_window_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new main_window_t () { 
								position = position_t.Create (path.AppendIf ("position/"), 
										expand, keeper, accessor, status, xpath + "position/"), 
								SMIL = SMIL_t.Create (path.AppendIf ("SMIL/"), 
										expand, keeper, accessor, status), 
								content = content_t.CreateList (path.AppendIf ("content/"), 
										expand, keeper, accessor, status, xpath), 
						};
						// Unlike the other containers, the window is kept when its own key exists
						// even if every member came back null. This means a present but empty
						// main_window entry still appears in the tree.
						if (!ret.AllPublicMemberIsNull () || status [xpath] != null)
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "SMIL"
		
		[Serializable()]
		[ThisXmlRoot("SMIL")]
		public class SMIL_t
		{
				internal const string xpath = "/status/playback/main_window/SMIL/";
				
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlAttribute()]
				public string state;
				
				[ThisXmlElement()]
				public URL_t URL;
				
				[ThisXmlElement()]
				public List<region_t> region;

				
				public static SMIL_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new SMIL_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new SMIL_t () { 
								state = status [xpath + "@state"].TryString (null), 
								URL = URL_t.Create (keeper, accessor, status, xpath + "URL"), 
								region = region_t.CreateList (path.AppendIf ("region/"), expand, keeper, accessor, status, xpath), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "region"
		
		[Serializable()]
		[ThisXmlRoot("region")]
		public class region_t
		{
				[ThisXmlElement()]
				public id_t id;
				
				[ThisXmlElement()]
				public position_t position;
				
				[ThisXmlElement()]
				public List<content_t> content;
				/// <summary>
				/// Walks region[1], region[2] and onward, stopping at the first index for which
				/// Create returns null. That happens when the entry yields no id, position or
				/// content, or when expand is already below zero. If the first index is empty, the
				/// result is null rather than an empty list.
				/// </summary>
				public static List<region_t> CreateList (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
				{
						List<region_t> ret = null;
						int index = 1;
						while (true) {
								var xpath = parent_xpath + "region[" + index + "]/";
								// The status variable here is never replaced. So when it arrives
								// null, each item's Create fetches its own table using its indexed
								// key.
								var item = region_t.Create (
										path, expand, keeper, accessor, status, xpath);
								if (item == null)
										break;
								if (ret == null)
										ret = new List<region_t> ();
								ret.Add (item);
								index++;
						}
						return ret;
				}
				public static region_t Create (string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						// List items have no link stub. With the depth exhausted the item is null,
						// so the enclosing CreateList produces no list at all.
						if (expand < 0)
								return null;
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new region_t () { 
								id = id_t.Create (keeper, accessor, status, xpath + "id"), 
								position = position_t.Create (path.AppendIf ("position/"), 
										expand, keeper, accessor, status, xpath + "position/"), 
								content = content_t.CreateList (path.AppendIf ("content/"), 
										expand, keeper, accessor, status, xpath), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		
		#region "id"
		[Serializable()]
		[ThisXmlRoot("id")]
		public class id_t
		{
				[XmlText()]
				public string text;
				
				public static id_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						if (val != null)
								return new id_t () { 
										text = val.ToString (), 
								};
						return null;
				}
		}
		#endregion
		
		#region "position"
		/// <summary>
		/// Rectangle of four integer edges used by both main_window_t and region_t. The caller
		/// supplies the key prefix, which must end in a slash.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("position")]
		public class position_t
		{
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlElement()]
				public left_t left;
				
				[ThisXmlElement()]
				public top_t top;
				
				[ThisXmlElement()]
				public right_t right;
				
				[ThisXmlElement()]
				public bottom_t bottom;

				
				public static position_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new position_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new position_t () { 
								left = left_t.Create (keeper, accessor, status, xpath + "left"), 
								top = top_t.Create (keeper, accessor, status, xpath + "top"), 
								right = right_t.Create (keeper, accessor, status, xpath + "right"), 
								bottom = bottom_t.Create (keeper, accessor, status, xpath + "bottom"), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		
		#region "left"
		[Serializable()]
		[ThisXmlRoot("left")]
		public class left_t
		{
				[XmlText()]
				public int text;
				
				public static left_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						// The no-argument TryInt32 returns a nullable, and only a null result
						// drops the edge. By contrast, number_of_files_t tests the raw value and
						// passes 0 as a fallback.
						var val = status [xpath].TryInt32 ();
						if (val != null)
								return new left_t () { 
										text = val.Value, 
								};
						return null;
				}
		}
		#endregion
		
		#region "top"
		[Serializable()]
		[ThisXmlRoot("top")]
		public class top_t
		{
				[XmlText()]
				public int text;
				
				public static top_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath].TryInt32 ();
						if (val != null)
								return new top_t () { 
										text = val.Value, 
								};
						return null;
				}
		}
		#endregion
		
		#region "right"
		[Serializable()]
		[ThisXmlRoot("right")]
		public class right_t
		{
				[XmlText()]
				public int text;
				
				public static right_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath].TryInt32 ();
						if (val != null)
								return new right_t () { 
										text = val.Value, 
								};
						return null;
				}
		}
		#endregion
		
		#region "bottom"
		[Serializable()]
		[ThisXmlRoot("bottom")]
		public class bottom_t
		{
				[XmlText()]
				public int text;
				
				public static bottom_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath].TryInt32 ();
						if (val != null)
								return new bottom_t () { 
										text = val.Value, 
								};
						return null;
				}
		}
		#endregion
		#endregion
		
		#region "content"
		
		[Serializable()]
		[ThisXmlRoot("content")]
		public class content_t
		{
				[ThisXmlAttribute()]
				public string state;
				
				[ThisXmlElement()]
				public URL_t URL;
				
				[ThisXmlElement()]
				public mime_type_t mime_type;
				
				[ThisXmlElement()]
				public duration_t duration;
				
				[ThisXmlElement()]
				public elapsed_time_t elapsed_time;
				
				[ThisXmlElement()]
				public speed_t speed;
				
				[ThisXmlElement()]
				public RTSP_t RTSP;
				
				[ThisXmlElement()]
				public RTP_t RTP;
				
				[ThisXmlElement()]
				public decoder_t decoder;
				/// <summary>
				/// Same scan as region_t.CreateList, here over content[1], content[2] and onward
				/// under either the main window key or a region key.
				/// </summary>
				public static List<content_t> CreateList (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
				{
						List<content_t> ret = null;
						int index = 1;
						while (true) {
								var xpath = parent_xpath + "content[" + index + "]/";
								var item = content_t.Create (
										path, expand, keeper, accessor, status, xpath);
								if (item == null)
										break;
								if (ret == null)
										ret = new List<content_t> ();
								ret.Add (item);
								index++;
						}
						return ret;
				}
				public static content_t Create (string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (expand < 0)
								return null;
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new content_t () { 
								state = status [xpath + "@state"].TryString (null), 
								URL = URL_t.Create (keeper, accessor, status, xpath + "URL"), 
								mime_type = mime_type_t.Create (keeper, accessor, status, xpath + "mime_type"), 
								duration = duration_t.Create (keeper, accessor, status, xpath + "duration"), 
								elapsed_time = elapsed_time_t.Create (keeper, accessor, status, xpath + "elapsed_time"), 
								speed = speed_t.Create (keeper, accessor, status, xpath + "speed"), 
								RTSP = RTSP_t.Create (path.AppendIf ("RTSP/"), expand, keeper, accessor, 
										status, xpath + "RTSP/"), 
								RTP = RTP_t.Create (path.AppendIf ("RTP/"), expand, keeper, accessor, 
										status, xpath + "RTP/"), 
								decoder = decoder_t.Create (path.AppendIf ("decoder/"), expand, keeper, accessor, 
										status, xpath + "decoder/"), 
						};
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		
		#region "URL"
		[Serializable()]
		[ThisXmlRoot("URL")]
		public class URL_t
		{
				[XmlText()]
				public string text;
				
				public static URL_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						if (val != null)
								return new URL_t () { 
										text = val.ToString (), 
								};
						return null;
				}
		}
		#endregion
		
		#region "mime_type"
		[Serializable()]
		[ThisXmlRoot("mime_type")]
		public class mime_type_t
		{
				[XmlText()]
				public string text;
				
				public static mime_type_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						if (val != null)
								return new mime_type_t () { 
										text = val.ToString (), 
								};
						return null;
				}
		}
		#endregion
		
		#region "duration"
		[Serializable()]
		[ThisXmlRoot("duration")]
		public class duration_t
		{
				/// <summary>
				/// Holds the actual value. It is excluded from XmlSerializer, so only the text
				/// property is written out.
				/// </summary>
				[XmlIgnore()]
				TimeSpan val { get; set; }

				/// <summary>
				/// Serialized as an xs:duration string through XmlConvert.
				/// </summary>
				[XmlText(DataType = "duration")]
				public string text {
						get {
								// Any value under one second, including zero, produces null and
								// therefore no text in the XML output.
								if (val < TimeSpan.FromSeconds (1))
										return null;
								return XmlConvert.ToString (val);
						}
						set {
								// null maps to zero. Any other string must be an xs:duration, or
								// XmlConvert.ToTimeSpan throws FormatException; Create relies on
								// that exception to choose its fallback.
								val = (value == null) 
										? TimeSpan.Zero
										: XmlConvert.ToTimeSpan (value);
						}
				}

				/// <summary>
				/// Tries the entry as an xs:duration first, so PT1M30S becomes 90 seconds. If that
				/// fails it falls back to reading a number with a unit.
				/// </summary>
				public static duration_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						// A missing entry becomes an empty string, which fails the duration parse
						// and so drops into the numeric branch.
						try {
								return new duration_t () {
										text = val.TryString (""),
								};
						} catch (FormatException) {
								// not a duration format
						}
						// A plain number such as 90 also fails the duration parse and arrives
						// here. If TryDouble yields null, no node is created.
						var double_val = val.TryDouble ();
						if (double_val == null)
								return null;
						// With no unit attribute the unit is sec, so 90 gives 90 seconds.
						// Otherwise UnitConvert is called from the attribute's unit to sec before
						// the TimeSpan is built.
						var unit_string = status [xpath + "/@unit"].TryString ("sec");
						return new duration_t () {
								val = TimeSpan.FromSeconds (double_val.Value.UnitConvert (unit_string, "sec")),
						};
				}
		}
		#endregion
		
		#region "elapsed_time"
		/// <summary>
		/// Uses the same parsing, fallback and serialization rules as duration_t, applied to the
		/// elapsed_time entry.
		/// </summary>
		[Serializable()]
		[ThisXmlRoot("elapsed_time")]
		public class elapsed_time_t
		{
				[XmlIgnore()]
				TimeSpan val { get; set; }
				
				[XmlText(DataType = "duration")]
				public string text {
						get {
								if (val < TimeSpan.FromSeconds (1))
										return null;
								return XmlConvert.ToString (val);
						}
						set {
								val = (value == null) 
										? TimeSpan.Zero
										: XmlConvert.ToTimeSpan (value);
						}
				}

				public static elapsed_time_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						try {
								return new elapsed_time_t () {
										text = val.TryString (""),
								};
						} catch (FormatException) {
								// not an elapsed_time format
						}
						var double_val = val.TryDouble ();
						if (double_val == null)
								return null;
						var unit_string = status [xpath + "/@unit"].TryString ("sec");
						return new elapsed_time_t () {
								val = TimeSpan.FromSeconds (double_val.Value.UnitConvert (unit_string, "sec")),
						};
				}
		}
		#endregion
		
		#region "speed"
		[Serializable()]
		[ThisXmlRoot("speed")]
		public class speed_t
		{
				/// <summary>
				/// Speed is kept as the raw string, with no numeric or unit conversion.
				/// </summary>
				[XmlText()]
				public string text;
				
				public static speed_t Create (TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, 0);
						var val = status [xpath];
						if (val != null)
								return new speed_t () { 
										text = val.ToString (), 
								};
						return null;
				}
		}
		#endregion
		
		#region "RTSP"
		
		[Serializable()]
		[ThisXmlRoot("RTSP")]
		public class RTSP_t
		{
				[ThisXmlAttribute()]
				public string href;
				
				[ThisXmlAttribute()]
				public string state;
				
				[ThisXmlElement()]
				public client_id_t client_id;

				
				public static RTSP_t Create (
						string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
				{
						if (expand < 0) {
								if (status != null && status [xpath] == null)
										return null;
								return new RTSP_t () { 
										href = path, 
								};
						}
						
						if (status == null)
								status = accessor.GetStatus (keeper.remain, xpath, expand);
						expand--;
						
						var ret = new RTSP_t () { 
								state = status [xpath + "@state"].TryString (null), 
								client_id = client_id_t.Create (keeper, accessor, status, xpath + "client_id"), 
						};
						// href stays null on a filled node, so an RTSP entry with neither a state
						// nor a client id is dropped.
						if (!ret.AllPublicMemberIsNull ())
								return ret;
						return null;
				}
		}
		#endregion
		#endregion
		#endregion
}
