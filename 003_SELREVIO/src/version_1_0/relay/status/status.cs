/*
 * Models the relay status tree as XML-serializable classes, each filled by a static Create from a
 * flat status table read through IAccessor.GetStatus. Nested types take a path and an expand depth
 * that drops by one per level; once it goes below zero a node comes back as a stub holding only
 * href. Before reading, most Create methods set request flags on the shared accessor (getDatetime,
 * getTransferState, getHddState) and, when a flag was newly set, discard the passed table and
 * fetch again. Leaf values are converted with util extensions, and missing keys yield null
 * elements. The attribute classes at the top bind elements and attributes here to the status
 * namespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.status
{
	/// <summary>
	/// Extends the relay namespace with a ".status" suffix; the private singleton lets the static
	/// URI property reach this overridden instance property.
	/// </summary>
	public class ThisNamespace : global::SELREVIO.version_1_0.relay.ThisNamespace
	{
		private static ThisNamespace instance = new ThisNamespace();
		/// <summary>
		/// The new modifier hides the base static URI, so code in this namespace gets the suffixed
		/// value.
		/// </summary>
		public static new string URI {get{ return instance.URI_; }}
		protected override string URI_ {get{
			// A null or empty base yields an empty string instead of a bare ".status"; a base of
			// "x" would give "x.status".
			if(!base.URI_.IsNullOrEmpty())
				return base.URI_ + ".status";
			return "";
		}}
	}

	/// <summary>
	/// Each attribute class sets Namespace in both constructors, so ThisXmlRoot, ThisXmlElement and
	/// ThisXmlAttribute used in this namespace carry the status URI whichever constructor is
	/// chosen.
	/// </summary>
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
			Namespace = ThisNamespace.URI;
		}

		public ThisXmlRootAttribute(string elementName): base(elementName)
		{
			Namespace = ThisNamespace.URI;
		}
	}

	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			Namespace = ThisNamespace.URI;
		}

		public ThisXmlElementAttribute(string elementName): base(elementName)
		{
			Namespace = ThisNamespace.URI;
		}
	}

	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			Namespace = ThisNamespace.URI;
		}

		public ThisXmlAttributeAttribute(string attributeName): base(attributeName)
		{
			Namespace = ThisNamespace.URI;
		}
	}
	/// <summary>
	/// Root of the transfer status: state is written as an attribute and the nine child elements
	/// follow their Order values.
	/// </summary>
	[Serializable()]
	[ThisXmlRoot("contents_transfer")]
	public class contents_transfer_t
	{
		/// <summary>
		/// Set only on the stub returned when expand is below zero.
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string state;
		[ThisXmlElement(Order=0)]
		public start_date_and_time_t start_date_and_time;
		[ThisXmlElement(Order=1)]
		public elapsed_time_t elapsed_time;
		[ThisXmlElement(Order=2)]
		public ending_date_and_time_t ending_date_and_time;
		[ThisXmlElement(Order=3)]
		public expected_ending_date_and_time_t expected_ending_date_and_time;
		[ThisXmlElement(Order=4)]
		public updated_files_t updated_files;
		[ThisXmlElement(Order=5)]
		public transfer_files_t transfer_files;
		[ThisXmlElement(Order=6)]
		public transferred_files_t transferred_files;
		[ThisXmlElement(Order=7)]
		public failed_files_t failed_files;
		[ThisXmlElement(Order=8)]
		public transferring_file_t transferring_file;

		public static contents_transfer_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			// With expand 1, for example, this node is built, the children receive 0 and are built
			// too, and they pass -1 to files_t, which returns a stub with only href.
			if(expand-- < 0)
				return new contents_transfer_t {
					href = path,
				};

			// Both flags stay set on the shared accessor, so the date and file-group children
			// called below find them already true and reuse the table fetched here rather than
			// calling GetStatus again.
			if(!accessor.getDatetime)
			{
				accessor.getDatetime = true;
				// A table passed in before the flag was set is discarded so the fetch below
				// happens after the flag change.
				status = null;
			}
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status["contents_transfer.state"];
			// A missing state key drops the whole contents_transfer element, children included.
			if(value == null)return null;

			// Every child gets the same table; groups with a path get their own href segment under
			// path and the already-decremented expand.
			return new contents_transfer_t {
				state = value == null ? null : value.ToString(),
				start_date_and_time = start_date_and_time_t.Create(timer, accessor, status),
				elapsed_time = elapsed_time_t.Create(timer, accessor, status, "contents_transfer.elapsed_time"),
				ending_date_and_time = ending_date_and_time_t.Create(timer, accessor, status),
				expected_ending_date_and_time = expected_ending_date_and_time_t.Create(timer, accessor, status),
				updated_files = updated_files_t.Create(path.AppendIf("updated_files/"), expand, timer, accessor, status),
				transfer_files = transfer_files_t.Create(path.AppendIf("transfer_files/"), expand, timer, accessor, status),
				transferred_files = transferred_files_t.Create(path.AppendIf("transferred_files/"), expand, timer, accessor, status),
				failed_files = failed_files_t.Create(path.AppendIf("failed_files/"), expand, timer, accessor, status),
				transferring_file = transferring_file_t.Create(path.AppendIf("transferring_file/"), expand, timer, accessor, status),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("start_date_and_time")]
	public class start_date_and_time_t
	{
		[XmlText]
		public DateTime text;

		/// <summary>
		/// Reads contents_transfer.start_date_and_time and returns null when the key is missing or
		/// TryDateTime gives no value; otherwise the parsed time passes through ToLocalTimeIf
		/// before it is stored.
		/// </summary>
		public static start_date_and_time_t Create(Timer timer, IAccessor accessor, Hashtable status)
		{
			if(!accessor.getDatetime)
			{
				accessor.getDatetime = true;
				status = null;
			}
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status["contents_transfer.start_date_and_time"];
			// The ternary keeps ToString from being called on a missing value.
			DateTime? dateTime = value == null ? null : value.ToString().TryDateTime();
			if(dateTime == null) return null;
			return new start_date_and_time_t
			{
				text = dateTime.Value.ToLocalTimeIf(),
			};
		}
	}

	[Serializable()]
	[ThisXmlRoot("ending_date_and_time")]
	public class ending_date_and_time_t
	{
		[XmlText]
		public DateTime text;

		/// <summary>
		/// Same steps as start_date_and_time_t.Create, reading the ending time key instead.
		/// </summary>
		public static ending_date_and_time_t Create(Timer timer, IAccessor accessor, Hashtable status)
		{
			if(!accessor.getDatetime)
			{
				accessor.getDatetime = true;
				status = null;
			}
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status["contents_transfer.ending_date_and_time"];
			DateTime? dateTime = value == null ? null : value.ToString().TryDateTime();
			if(dateTime == null) return null;
			return new ending_date_and_time_t
			{
				text = dateTime.Value.ToLocalTimeIf(),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("expected_ending_date_and_time")]
	public class expected_ending_date_and_time_t
	{
		[XmlText]
		public DateTime text;

		/// <summary>
		/// Same steps as start_date_and_time_t.Create, reading the expected ending time key.
		/// </summary>
		public static expected_ending_date_and_time_t Create(Timer timer, IAccessor accessor, Hashtable status)
		{
			if(!accessor.getDatetime)
			{
				accessor.getDatetime = true;
				status = null;
			}
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status["contents_transfer.expected_ending_date_and_time"];
			DateTime? dateTime = value == null ? null : value.ToString().TryDateTime();
			if(dateTime == null) return null;
			return new expected_ending_date_and_time_t
			{
				text = dateTime.Value.ToLocalTimeIf(),
			};
		}
	}
	/// <summary>
	/// Unlike contents_transfer_t, this group and its three siblings return an object even when all
	/// three children are null, so an empty element can still appear.
	/// </summary>
	[Serializable()]
	[ThisXmlRoot("updated_files")]
	public class updated_files_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public number_of_files_t number_of_files;
		[ThisXmlElement(Order=1)]
		public total_size_of_files_t total_size_of_files;
		[ThisXmlElement(Order=2)]
		public files_t files;

		public static updated_files_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			if(expand-- < 0)
				return new updated_files_t {href = path};

			// Only the transfer flag is checked here; getDatetime is left as it is.
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			// Status keys are built from the group name, so each of the four group classes reads
			// its own subtree under contents_transfer.
			return new updated_files_t
			{
				number_of_files = number_of_files_t.Create(timer, accessor, status, "contents_transfer.updated_files.number_of_files"),
				total_size_of_files = total_size_of_files_t.Create(timer, accessor, status, "contents_transfer.updated_files.total_size_of_files"),
				files = files_t.Create(path.AppendIf("files/"), expand, timer, accessor, status, "contents_transfer.updated_files.files"),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("transfer_files")]
	public class transfer_files_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public number_of_files_t number_of_files;
		[ThisXmlElement(Order=1)]
		public total_size_of_files_t total_size_of_files;
		[ThisXmlElement(Order=2)]
		public files_t files;

		public static transfer_files_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			if(expand-- < 0)
				return new transfer_files_t {href = path};

			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			return new transfer_files_t
			{
				number_of_files = number_of_files_t.Create(timer, accessor, status, "contents_transfer.transfer_files.number_of_files"),
				total_size_of_files = total_size_of_files_t.Create(timer, accessor, status, "contents_transfer.transfer_files.total_size_of_files"),
				files = files_t.Create(path.AppendIf("files/"), expand, timer, accessor, status, "contents_transfer.transfer_files.files"),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("transferred_files")]
	public class transferred_files_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public number_of_files_t number_of_files;
		[ThisXmlElement(Order=1)]
		public total_size_of_files_t total_size_of_files;
		[ThisXmlElement(Order=2)]
		public files_t files;

		public static transferred_files_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			if(expand-- < 0)
				return new transferred_files_t {href = path};

			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			return new transferred_files_t
			{
				number_of_files = number_of_files_t.Create(timer, accessor, status, "contents_transfer.transferred_files.number_of_files"),
				total_size_of_files = total_size_of_files_t.Create(timer, accessor, status, "contents_transfer.transferred_files.total_size_of_files"),
				files = files_t.Create(path.AppendIf("files/"), expand, timer, accessor, status, "contents_transfer.transferred_files.files"),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("failed_files")]
	public class failed_files_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public number_of_files_t number_of_files;
		[ThisXmlElement(Order=1)]
		public total_size_of_files_t total_size_of_files;
		[ThisXmlElement(Order=2)]
		public files_t files;

		public static failed_files_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			if(expand-- < 0)
				return new failed_files_t {href = path};

			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			return new failed_files_t
			{
				number_of_files = number_of_files_t.Create(timer, accessor, status, "contents_transfer.failed_files.number_of_files"),
				total_size_of_files = total_size_of_files_t.Create(timer, accessor, status, "contents_transfer.failed_files.total_size_of_files"),
				files = files_t.Create(path.AppendIf("files/"), expand, timer, accessor, status, "contents_transfer.failed_files.files"),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("transferring_file")]
	public class transferring_file_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public file_t file;
		[ThisXmlElement(Order=1)]
		public size_t size;
		[ThisXmlElement(Order=2)]
		public transferred_size_t transferred_size;

		/// <summary>
		/// Reports the file in progress through three leaves; file_t here is the table-reading
		/// overload, which relies on the table fetched just above.
		/// </summary>
		public static transferring_file_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			if(expand-- < 0)
				return new transferring_file_t {href = path};

			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			return new transferring_file_t
			{
				file = file_t.Create(timer, accessor, status, "contents_transfer.transferring_file.file"),
				size = size_t.Create(timer, accessor, status, "contents_transfer.transferring_file.size"),
				transferred_size = transferred_size_t.Create(timer, accessor, status, "contents_transfer.transferring_file.transferred_size"),
			};
		}
	}
	[Serializable()]
	[ThisXmlRoot("number_of_files")]
	public class number_of_files_t
	{
		[XmlText]
		public int text;

		/// <summary>
		/// Returns null only when the key is absent; any present value goes through TryInt32 with 0
		/// as its argument.
		/// </summary>
		public static number_of_files_t Create(Timer timer, IAccessor accessor, Hashtable status, string key)
		{
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status[key];
			if(value != null)
			{
				return new number_of_files_t
				{
					text = value.TryInt32(0),
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("total_size_of_files")]
	public class total_size_of_files_t
	{
		/// <summary>
		/// Unit label written as an attribute beside the numeric size text.
		/// </summary>
		[ThisXmlAttribute]
		public string unit;
		[XmlText]
		public long text;

		public static total_size_of_files_t Create(Timer timer, IAccessor accessor, Hashtable status, string key)
		{
			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status[key];
			// The unit comes from a sibling key with a .unit suffix, e.g.
			// contents_transfer.failed_files.total_size_of_files.unit, with "MB" passed to
			// TryString; it is read even when the size key is missing.
			string unitv = status[key+".unit"].TryString("MB");
			if(value != null)
			{
				return new total_size_of_files_t
				{
					unit = unitv,
					text = value.TryInt64(0),
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("files")]
	public class files_t
	{
		[ThisXmlAttribute]
		public string href;
		/// <summary>
		/// XmlElement on a list writes one file element per entry with no wrapper; the initializer
		/// gives an empty list to every object made by new files_t().
		/// </summary>
		[ThisXmlElement]
		public List<file_t> file = new List<file_t>();

		public static files_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status, string key)
		{
			if(expand-- < 0)
				return new files_t {href = path};

			if(!accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			// The entry must be a string array; a missing key or any other type makes the as cast
			// yield null and the element is dropped. An empty array gives a files element with no
			// file children.
			string[] files = status[key] as string[];
			if(files == null)return null;

			// The local shares its type's name; files_t.file refers to this instance's list.
			files_t files_t = new files_t();
			foreach(string uri in files)
			{
				files_t.file.Add(file_t.Create(uri));
			}
			return files_t;
		}
	}
	[Serializable()]
	[ThisXmlRoot("file")]
	public class file_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// Wraps one entry of a files array as an element whose text is the entry.
		/// </summary>
		public static file_t Create(string uri)
		{
			return new file_t
			{
				text = uri,
			};
		}

		/// <summary>
		/// Unlike the other leaves this overload sets no accessor flag and never fetches; a null
		/// table gives null.
		/// </summary>
		public static file_t Create(Timer timer, IAccessor accessor, Hashtable status, string key)
		{
			if(status == null)
				return null;

			object value = status[key];
			if(value != null)
			{
				return new file_t
				{
					text = value + "",
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("transferred_size")]
	public class transferred_size_t : size_t
	{
		/// <summary>
		/// Hides size_t.Create; the unit and text fields it fills come from size_t.
		/// </summary>
		public new static transferred_size_t Create(Timer timer, IAccessor accessor, Hashtable status, string key)
		{
			// Which flag is set depends on the key prefix: storage_drives keys request drive state
			// and contents_transfer keys request transfer state, so
			// contents_transfer.transferring_file.transferred_size sets only getTransferState. A
			// key with neither prefix uses the passed table and fetches only when it is null.
			if(key.StartsWith("storage_drives") && !accessor.getHddState)
			{
				accessor.getHddState = true;
				status = null;
			}
			if(key.StartsWith("contents_transfer") && !accessor.getTransferState)
			{
				accessor.getTransferState = true;
				status = null;
			}
			if(status == null)
				status = accessor.GetStatus(timer.remain);

			object value = status[key];
			string unitv = status[key+".unit"].TryString("MB");
			if(value != null)
			{
				return new transferred_size_t
				{
					unit = unitv,
					text = value.TryInt64(0),
				};
			}
			return null;
		}
	}
	[Serializable()]
	[ThisXmlRoot("playback")]
	public class playback_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public main_window_t main_window;
		[ThisXmlElement(Order=1)]
		public ticker_1_t ticker_1;
		[ThisXmlElement(Order=2)]
		public ticker_2_t ticker_2;
		[ThisXmlElement(Order=3)]
		public clock_t clock;

		/// <summary>
		/// Sets no request flag; it fetches only when no table is passed and shares that table with
		/// the four children, each getting its own href segment and the decremented expand.
		/// </summary>
		public static playback_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable status)
		{
			if(expand-- < 0)
				return new playback_t {href = path};

			if(status == null)
				status = accessor.GetStatus(timer.remain);

			return new playback_t
			{
				main_window = main_window_t.Create(path.AppendIf("main_window/"), expand, timer, accessor, status),
				ticker_1 = ticker_1_t.Create(path.AppendIf("ticker_1/"), expand, timer, accessor, status),
				ticker_2 = ticker_2_t.Create(path.AppendIf("ticker_2/"), expand, timer, accessor, status),
				clock = clock_t.Create(path.AppendIf("clock/"), expand, timer, accessor, status),
			};
		}
	}
}
