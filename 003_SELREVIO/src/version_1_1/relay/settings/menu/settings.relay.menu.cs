/*
 * Maps the menu section of the settings between a flat Hashtable keyed by absolute xpath strings
 * and a tree of XML-serializable objects. A section's static Create fetches the table from the
 * IAccessor only when none is passed, using the TimeKeeper's remain value and the expand depth. It
 * then hands that same table to every child Create, so one fetch serves the whole subtree. Each
 * Create returns null when nothing it owns is found, so absent parts stay null in the tree. Config
 * walks the tree the other way, writing each non-null node back under its own xpath key, and the
 * namespace and attribute classes give every serialized name the menu namespace URI.
 */
using System.Collections;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.menu
{
	/// <summary>
	/// Adds one segment to the parent settings namespace. The static URI reads through a private
	/// instance so that the virtual URI_ override chain runs on a real object.
	/// </summary>
	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		/// <summary>
		/// Created at type initialization, because the static URI has no other object to call URI_
		/// on.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();

		public static string URI
		{
			get
			{
				return instance.URI_;
			}
		}

		/// <summary>
		/// A base of "a.b" yields "a.b.menu". An empty or null base yields "" rather than ".menu",
		/// so the suffix is only added to a real parent URI.
		/// </summary>
		protected override string URI_
		{
			get
			{
				if (!base.URI_.IsNullOrEmpty()){
					return base.URI_ + ".menu";
				}
				else{
					return "";
				}
			}
		}
	}
	/// <summary>
	/// Used as ThisXmlRoot on the types below, so every root element is written in the menu
	/// namespace.
	/// </summary>
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}

		public ThisXmlRootAttribute(string elementName) : base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	/// <summary>
	/// With IsNullable false, XmlSerializer omits a null member instead of writing an element
	/// marked xsi:nil. This matters because Create leaves every missing section null.
	/// </summary>
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}

		public ThisXmlElementAttribute(string elementName) : base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	/// <summary>
	/// Attributes have no nil form, so only the namespace is set here.
	/// </summary>
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}

		public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.menu
{
	[System.Serializable]
	[ThisXmlRoot("menu")]
	public class menu_t
	{
		/// <summary>
		/// The trailing slash marks a section with children. Leaf types use the full element path
		/// without one.
		/// </summary>
		internal const string xpath = "/settings/menu/";

		/// <summary>
		/// Set only on the stub returned when expand is below zero, where the node is given as a
		/// reference path instead of inline content.
		/// </summary>
		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public mode_t mode; // xpath = mode
		[ThisXmlElement]
		public home_URL_t home_URL; // xpath = home_URL
		[ThisXmlElement]
		public screensaver_t screensaver; // xpath = screensaver/
		[ThisXmlElement]
		public local_drive_t local_drive; // xpath = local_drive/
	
		// メモリ上の値にファイルの値を格納します。
		public static menu_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Depth is exhausted, so a stub carrying only href is returned. When a table is at
			// hand, the stub is returned only if the table holds an entry under this section's own
			// xpath key; with no table it is returned without any check.
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new menu_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				// Fetched once for the whole subtree to the given depth. The same table goes to
				// each child below, so none of them fetches again.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// Children get one level less. Tracing expand 1: screensaver and local_drive receive 0
			// and still expand, and local_drive then passes -1 on to contents, which comes back as
			// an href stub.
			expand--;
			var o = new menu_t{
				mode = mode_t.Create(keeper, accessor, config),
				home_URL = home_URL_t.Create(keeper, accessor, config),
				screensaver = screensaver_t.Create(path.AppendIf("screensaver/"), expand, keeper, accessor, config),
				local_drive = local_drive_t.Create(path.AppendIf("local_drive/"), expand, keeper, accessor, config)
			};
			// href is never set on this path, so the object is kept only if at least one child was
			// found.
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// Only present children are written. Each writes under its own absolute key, so the
			// order of these calls does not change the result, and an existing entry for a null
			// child is left as it was.
			if (this.mode != null){
				this.mode.Config(config);
			}
			if (this.home_URL != null){
				this.home_URL.Config(config);
			}
			if (this.screensaver != null){
				this.screensaver.Config(config);
			}
			if (this.local_drive != null){
				this.local_drive.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("mode")]
	public class mode_t
	{
		/// <summary>
		/// The same string is both the read key in Create and the write key in Config, so a value
		/// read in is written back to the same entry.
		/// </summary>
		internal const string xpath = "/settings/menu/mode";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static mode_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				// Called on its own with no table, a leaf fetches just its own key with depth 0.
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			// A missing key gives null, so the parent can drop the node; a stored object is kept
			// as its ToString text.
			if (v_text != null){
				return new mode_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// The entry is assigned on every call, with "" handed to TryString as the fallback.
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("home_URL")]
	public class home_URL_t
	{
		/// <summary>
		/// Same read and write shape as mode_t, under the home_URL key.
		/// </summary>
		internal const string xpath = "/settings/menu/home_URL";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static home_URL_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			if (v_text != null){
				return new home_URL_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("screensaver")]
	public class screensaver_t
	{
		/// <summary>
		/// Unlike menu_t, this section is gated on its enabled attribute rather than on whether any
		/// child exists.
		/// </summary>
		internal const string xpath = "/settings/menu/screensaver/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlAttribute]
		public string enabled; // xpath = ../enabled
		[ThisXmlElement]
		public wait_time_t wait_time; // xpath = wait_time
		[ThisXmlElement]
		public URL_t URL; // xpath = URL
		[ThisXmlElement]
		public menu_on_resume_t menu_on_resume; // xpath = menu_on_resume
	
		// メモリ上の値にファイルの値を格納します。
		public static screensaver_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new screensaver_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			expand--;
			// The key is xpath plus "/@enabled", which is "/settings/menu/screensaver//@enabled"
			// with the doubled slash from the trailing one. Config writes the same string, so
			// reads and writes meet.
			var local_enabled = config[xpath + "/@enabled"];
			screensaver_t o;
			// The three children are read only when the enabled attribute exists. Without it, no
			// other entry under screensaver is looked at.
			if (local_enabled != null){ // 値が存在する
				o = new screensaver_t{
					enabled = local_enabled.ToString(),
					wait_time = wait_time_t.Create(keeper, accessor, config),
					URL = URL_t.Create(keeper, accessor, config),
					menu_on_resume = menu_on_resume_t.Create(keeper, accessor, config)
				};
			}
			else{ // 値が存在しない
				o = null;
			}
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.enabled != null){
				// Uses the same concatenated key that Create reads.
				config[xpath + "/@enabled"] = this.enabled;
			}
			if (this.wait_time != null){
				this.wait_time.Config(config);
			}
			if (this.URL != null){
				this.URL.Config(config);
			}
			if (this.menu_on_resume != null){
				this.menu_on_resume.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("wait_time")]
	public class wait_time_t
	{
		internal const string xpath = "/settings/menu/screensaver/wait_time";

		[ThisXmlAttribute]
		public string unit; // xpath = ../unit
		[System.Xml.Serialization.XmlText]
		public int text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static wait_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];
			var v_unit = config[xpath + "/@unit"].TryString("sec");

			// Unlike the other leaves, Create always returns a new object, with 0 handed to
			// TryInt32 and "sec" to TryString as fallbacks. So a screensaver built from an enabled
			// attribute always carries a wait_time.
			return new wait_time_t{
				unit = v_unit,
				text = v_text.TryInt32(0)
			};
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// text is an int and is written on every call, so a node built with the 0 fallback
			// writes 0 back; unit is written only when set.
			config[xpath] = this.text;
			if (this.unit != null){
				config[xpath + "/@unit"] = this.unit;
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("URL")]
	public class URL_t
	{
		/// <summary>
		/// Same read and write shape as mode_t, one level down under screensaver.
		/// </summary>
		internal const string xpath = "/settings/menu/screensaver/URL";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static URL_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			if (v_text != null){
				return new URL_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("menu_on_resume")]
	public class menu_on_resume_t
	{
		/// <summary>
		/// Same read and write shape as URL_t, under the menu_on_resume key.
		/// </summary>
		internal const string xpath = "/settings/menu/screensaver/menu_on_resume";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static menu_on_resume_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			if (v_text != null){
				return new menu_on_resume_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("local_drive")]
	public class local_drive_t
	{
		internal const string xpath = "/settings/menu/local_drive/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public display_order_t display_order; // xpath = display_order
		[ThisXmlElement]
		public preference_to_directories_t preference_to_directories; // xpath = preference_to_directories
		[ThisXmlElement]
		public root_directory_t root_directory; // xpath = root_directory
		[ThisXmlElement]
		public contents_path_t contents_path; // xpath = contents_path
		[ThisXmlElement]
		public contents_t contents; // xpath = contents/
	
		// メモリ上の値にファイルの値を格納します。
		public static local_drive_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new local_drive_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// contents is the only nested child here, so it alone receives the decremented depth
			// and a path extended with "contents/".
			expand--;
			var o = new local_drive_t{
				display_order = display_order_t.Create(keeper, accessor, config),
				preference_to_directories = preference_to_directories_t.Create(keeper, accessor, config),
				root_directory = root_directory_t.Create(keeper, accessor, config),
				contents_path = contents_path_t.Create(keeper, accessor, config),
				contents = contents_t.Create(path.AppendIf("contents/"), expand, keeper, accessor, config)
			};
			// Kept if any of the five children was found, and a contents stub with its href counts
			// as found.
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.display_order != null){
				this.display_order.Config(config);
			}
			if (this.preference_to_directories != null){
				this.preference_to_directories.Config(config);
			}
			if (this.root_directory != null){
				this.root_directory.Config(config);
			}
			if (this.contents_path != null){
				this.contents_path.Config(config);
			}
			if (this.contents != null){
				this.contents.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("display_order")]
	public class display_order_t
	{
		internal const string xpath = "/settings/menu/local_drive/display_order";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static display_order_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			// A missing display_order key gives null, which leaves local_drive to decide on its
			// other children.
			if (v_text != null){
				return new display_order_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
}
