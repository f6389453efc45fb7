/*
 * Turns loop-recording records fetched through IPC singletons into XML-serializable resource
 * trees, and turns posted trees back into controller calls. contents_t.Create lists every record
 * from DbControler, or one record by name, and content_t.Create maps each record to element
 * objects. For recording contents it also nests a recording period, lost-data periods and exports,
 * built from LoopRecControler queries. The expand argument is a depth budget: each level compares
 * it and then decrements it, and a negative value yields only an href anchor instead of data. Add,
 * Update, Delete and the export Start and Stop methods send changes to LoopRecControler.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using SELREVIO.ipc;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.control.svs.loop_rec.contents
{
	public class ThisNamespace : loop_rec.ThisNamespace
	{
		public static string URI { get { return instance.URI_; } }
		/// <summary>
		/// The URI is the parent namespace URI with ".contents" appended; a null or empty parent
		/// gives an empty string rather than a bare ".contents".
		/// </summary>
		protected override string URI_ { get { return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".contents" : ""; } }
		/// <summary>
		/// The single instance lets the static URI property reach the overridden URI_ property,
		/// which a static member could not call directly.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();
	}

	/// <summary>
	/// Pins root elements to this namespace URI; IsNullable false keeps the serializer from writing
	/// nil roots.
	/// </summary>
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute () : base() { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
		public ThisXmlRootAttribute (string elementName) : base(elementName) { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
	}

	/// <summary>
	/// Element members go into this namespace, and with IsNullable false a null field is left out
	/// of the XML, which is how optional sub-elements such as exports disappear.
	/// </summary>
	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute () : base() { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
		public ThisXmlElementAttribute (string elementName) : base(elementName) { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
	}

	/// <summary>
	/// Attributes marked with this type are namespace-qualified the same way; members marked with
	/// plain XmlAttribute, like loop_time's unit, stay unqualified.
	/// </summary>
	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute () : base() { this.Namespace = ThisNamespace.URI; }
		public ThisXmlAttributeAttribute (string attributeName) : base(attributeName) { this.Namespace = ThisNamespace.URI; }
	}

	// /v1.1/control/svs/loop_rec/contents/

	[Serializable()]
	[ThisXmlRoot("contents")]
	public class contents_t
	{
		/// <summary>
		/// Set only in the anchor form returned when the expand budget is exhausted.
		/// </summary>
		[ThisXmlAttribute]		public string		href;

		/// <summary>
		/// Stays null when nothing is added, so the serializer writes no content elements.
		/// </summary>
		[ThisXmlElement]		public List<content_t>	content;

		// factory method
		public static contents_t Create (string path, int expand, string contentName)
		{
			// Returns null when RegistrySVS does not report the service, so no resource is
			// produced at all.
			if (!RegistrySVS.Has(ThisNamespace.SERVICE_NAME)) return null;

			// Compares the original expand, then decrements it for the children. Example: expand 0
			// passes, the children receive -1 and come back as href-only anchors; expand -1
			// returns just this href.
			if (expand-- < 0) return new contents_t {	href = path };

			var it = new contents_t ();

			// With a name, the result holds only that content. A null child means the service
			// check failed, so the whole result is null. An unknown name throws 404 from
			// content_t.Create, but only when the child is expanded.
			if (! string.IsNullOrEmpty(contentName)) {
				var content = content_t.Create (path.AppendIf("content/"), expand, contentName);
				if (content == null) return null;
				if (it.content == null) it.content = new List<content_t> ();
				it.content.Add (content);
				return it;
			}

			// Without a name, every record becomes an entry; null children are skipped, so the
			// list may stay null.
			var list = IpcObjectSingleton<DbControler>.instance.GetLoopRecRecordsInfo ();
			foreach(var data in list) {
				var content = content_t.Create (path.AppendIf("content/"), expand, data);
				if (content != null) {
					if (it.content == null) it.content = new List<content_t> ();
					it.content.Add (content);
				}
			}

			return it;
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/

	[Serializable()]
	[ThisXmlRoot("content")]
	public class content_t
	{
		public enum state_type {
			recording,
			stopped
		};

		[ThisXmlAttribute]		public string		href;
		/// <summary>
		/// An absent state attribute leaves the enum default, recording, so Add starts recording
		/// unless stopped is given.
		/// </summary>
		[ThisXmlAttribute]		public state_type	state;
		[ThisXmlAttribute]		public string		name;

		[ThisXmlElement]		public title_t				title;
		[ThisXmlElement]		public comment_t			comment;
		[ThisXmlElement]		public category_name_t		category_name;
		[ThisXmlElement]		public relay_content_name_t	relay_content_name;

		[ThisXmlElement]		public loop_time_t		loop_time;
		[ThisXmlElement]		public unit_time_t		unit_time;
		[ThisXmlElement]		public directory_t		directory;

		[ThisXmlElement]		public recording_period_t recording_period;
		[ThisXmlElement]		public lost_data_periods_t lost_data_periods;

		[ThisXmlElement]		public exports_t		exports;

		// factory method
		public static content_t Create (string path, int expand, string contentName)
		{
			if (!RegistrySVS.Has(ThisNamespace.SERVICE_NAME)) return null;

			// No decrement here: the record overload below does its own compare-and-decrement, and
			// decrementing in both places would cost one level. Example: expand 0 reaches the
			// overload as 0, and its children get -1.
			if (expand < 0) return new content_t {	href = path };

			var list = IpcObjectSingleton<DbControler>.instance.GetLoopRecRecordsInfo();
			DbControler.LoopRecRecord data = null;
			// Names match case-insensitively and the first match wins; if none match, data stays
			// null and the overload throws 404.
			foreach(var d in list) {
				if (string.Compare( d.name, contentName, true ) == 0) {
					data = d;
					break;
				}
			}

			return Create (path, expand, data);
		}

		// factory method
		public static content_t Create (string path, int expand, DbControler.LoopRecRecord data)
		{
			if (!RegistrySVS.Has(ThisNamespace.SERVICE_NAME)) return null;

			// The anchor check runs before the null check, so a missing record is not reported
			// when only an anchor is requested.
			if (expand-- < 0) return new content_t {	href = path };

			if (data == null)
				throw new System.ServiceModel.Web.WebFaultException<string>("content not found.", System.Net.HttpStatusCode.NotFound);
	
			// A null isEnabled counts as stopped. Only recording contents get recording_period,
			// lost_data_periods and exports, which are built from the controller's Period info;
			// stopped contents get the descriptive fields only. Because anchor_only is true,
			// lost_data_periods is always an href link here, whatever the expand value.
			if (data.isEnabled.HasValue && data.isEnabled.Value) {
				// Period is expected as two parts separated by '/', which
				// recording_period_t.Create splits into start and end.
				var period = IpcObjectSingleton<LoopRecControler>.instance.GetLoopRecInfo(data.name, "Period");
				return new content_t {
					state 		= state_type.recording,
					name 		= data.name == null ? null : data.name,
					title 		= data.title == null ? null : title_t.Create(data.title),
					comment 	= data.comment == null ? null : comment_t.Create(data.comment),
					category_name 	= data.category == null ? null : category_name_t.Create(data.category),
					relay_content_name = data.relayContent == null ? null : relay_content_name_t.Create(data.relayContent),
					loop_time	= ! data.loopTime.HasValue ? null : loop_time_t.Create(data.loopTime.Value),
					unit_time	= ! data.unitTime.HasValue ? null : unit_time_t.Create(data.unitTime.Value),
					directory 	= data.path == null ? null : directory_t.Create(data.path),
					recording_period	= recording_period_t.Create(path.AppendIf("recording_period/"), expand, period),
					lost_data_periods	= lost_data_periods_t.Create(data.name, period, path.AppendIf("lost_data_periods/"), true),
					exports		= exports_t.Create(path.AppendIf("exports/"), expand, data.name)
				};
			} else {
				return new content_t {
					state 		= state_type.stopped,
					name 		= data.name == null ? null : data.name,
					title 		= data.title == null ? null : title_t.Create(data.title),
					comment 	= data.comment == null ? null : comment_t.Create(data.comment),
					category_name 	= data.category == null ? null : category_name_t.Create(data.category),
					relay_content_name = data.relayContent == null ? null : relay_content_name_t.Create(data.relayContent),
					loop_time	= ! data.loopTime.HasValue ? null : loop_time_t.Create(data.loopTime.Value),
					unit_time	= ! data.unitTime.HasValue ? null : unit_time_t.Create(data.unitTime.Value),
					directory 	= data.path == null ? null : directory_t.Create(data.path)
				};
			}
		}

		/// <summary>
		/// Validates a posted content before starting it. Name, relay content and directory are
		/// required, and loop and unit times must be positive after conversion to seconds; each
		/// failure is a 400.
		/// </summary>
		public void Add () {
			if (this.name.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("name is missing.", System.Net.HttpStatusCode.BadRequest);

			if (this.relay_content_name == null || this.relay_content_name.text.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("relay_content_name is missing.", System.Net.HttpStatusCode.BadRequest);
			if (this.loop_time == null || this.loop_time.seconds <= 0)
				throw new System.ServiceModel.Web.WebFaultException<string>("loop_time is missing.", System.Net.HttpStatusCode.BadRequest);
			if (this.unit_time == null || this.unit_time.seconds <= 0)
				throw new System.ServiceModel.Web.WebFaultException<string>("unit_time is missing.", System.Net.HttpStatusCode.BadRequest);
			if (this.directory == null || this.directory.text.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("directory is missing.", System.Net.HttpStatusCode.BadRequest);

			var param = new DbControler.LoopRecRecord ();
			// The posted state decides whether the new loop recording is enabled.
			param.isEnabled = this.state == state_type.recording;
			param.name = this.name;
			// Optional text fields are stored as empty strings rather than null.
			param.title = this.title == null || this.title.text == null ? "" : this.title.text;
			param.comment = this.comment == null || this.comment.text == null ? "" : this.comment.text;
			param.category = this.category_name == null || this.category_name.text == null ? "" : this.category_name.text;
			param.relayContent = this.relay_content_name.text;
			param.loopTime = this.loop_time.seconds;
			param.unitTime = this.unit_time.seconds;
			param.path = this.directory.text;
			IpcObjectSingleton<LoopRecControler>.instance.StartLoopRec(param);
		}

		/// <summary>
		/// This is a partial update: only name is required, and loop_time is checked only when it
		/// is sent. Unit time, directory and relay content are not changed here.
		/// </summary>
		public void Update () {
			if (this.name.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("name is missing.", System.Net.HttpStatusCode.BadRequest);
			if (this.loop_time != null && this.loop_time.seconds <= 0)
				throw new System.ServiceModel.Web.WebFaultException<string>("invalid loop_time.", System.Net.HttpStatusCode.BadRequest);

			bool on = this.state == state_type.recording;
			// The pause or resume runs first, based on state, which is recording when the posted
			// XML has no state attribute.
			IpcObjectSingleton<LoopRecControler>.instance.PauseLoopRec (on, this.name);

			// Fields left null in this record are the ones not sent; loopTime is passed in seconds
			// after unit conversion.
			var param = new DbControler.LoopRecRecord {
				title = this.title == null ? null : this.title.text.TryString(),
				comment = this.comment == null ? null : this.comment.text.TryString(),
				category = this.category_name == null ? null : this.category_name.text.TryString(),
				loopTime = this.loop_time == null ? (int?)null : (int?)(this.loop_time.seconds)
			};
			IpcObjectSingleton<LoopRecControler>.instance.UpdateLoopRecContent(this.name, param);
			IpcObjectSingleton<LoopRecControler>.instance.UpdateLoopRec ();
		}

		/// <summary>
		/// Stops the loop recording with the given name through the controller, with no local
		/// validation.
		/// </summary>
		public static void Delete (string contentName) {
			IpcObjectSingleton<LoopRecControler>.instance.StopLoopRec(contentName);
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/name

	[Serializable()]
	[ThisXmlRoot("name")]
	public class name_t
	{
		[XmlText]				public string		text;

		// factory method
		public static name_t Create (string name)
		{
			return new name_t () { text = name };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/title

	[Serializable()]
	[ThisXmlRoot("title")]
	public class title_t
	{
		[XmlText]				public string		text;

		// factory method
		public static title_t Create (string title)
		{
			return new title_t () { text = title };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/comment

	[Serializable()]
	[ThisXmlRoot("comment")]
	public class comment_t
	{
		[XmlText]				public string		text;

		// factory method
		public static comment_t Create (string comment)
		{
			return new comment_t () { text = comment };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/category_name

	[Serializable()]
	[ThisXmlRoot("category_name")]
	public class category_name_t
	{
		[XmlText]				public string		text;

		// factory method
		public static category_name_t Create (string category_name)
		{
			return new category_name_t () { text = category_name };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/relay_content_name

	[Serializable()]
	[ThisXmlRoot("relay_content_name")]
	public class relay_content_name_t
	{
		[XmlText]				public string		text;

		// factory method
		public static relay_content_name_t Create (string relay_content_name)
		{
			return new relay_content_name_t () { text = relay_content_name };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/loop_time

	[Serializable()]
	[ThisXmlRoot("loop_time")]
	public class loop_time_t
	{
		/// <summary>
		/// The number in the element text, read in the unit named by the unit attribute.
		/// </summary>
		[XmlText]					public int		text;
		[XmlAttribute]				public string	unit;

		// factory method
		public static loop_time_t Create (int loop_time)
		{
			// Record values are in seconds, so the factory tags them "sec". Example: Create(600)
			// gives text 600 and unit "sec", and seconds returns 600.
			return new loop_time_t () { text = loop_time, unit = "sec" };
		}

		// convert to
		public int seconds { get { return text.UnitConvert(unit, "sec"); } }
	}

	// /v1.1/control/svs/loop_rec/contents/content*/unit_time

	[Serializable()]
	[ThisXmlRoot("unit_time")]
	public class unit_time_t
	{
		[XmlText]					public int		text;
		[XmlAttribute]				public string	unit;

		// factory method
		public static unit_time_t Create (int unit_time)
		{
			// Uses the same scheme as loop_time_t: record values are seconds, so the unit is
			// "sec".
			return new unit_time_t () { text = unit_time, unit = "sec" };
		}

		// convert to
		public int seconds { get { return text.UnitConvert(unit, "sec"); } }
	}

	// /v1.1/control/svs/loop_rec/contents/content*/directory

	[Serializable()]
	[ThisXmlRoot("directory")]
	public class directory_t
	{
		[XmlText]				public string		text;

		// factory method
		public static directory_t Create (string directory)
		{
			return new directory_t () { text = directory };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/recording_period

	[Serializable()]
	[ThisXmlRoot("recording_period")]
	public class recording_period_t
	{
		// factory method
		public static recording_period_t Create (string path, int expand, string period)
		{
			// An exhausted budget yields an empty element rather than an href anchor, because this
			// type has no href field.
			if (expand-- < 0) return new recording_period_t ();

			// Exactly two '/'-separated parts are required. Example: "S/E" gives start S and end
			// E, while "S" or "S/E/X" throws.
			var periods = period.Split('/');
			if (periods.Length != 2) throw new Exception ("Cannot parse recording_period");

			return new recording_period_t {
				start_date_time 	= periods[0] == null ? null : start_date_time_t.Create(periods[0]),
				end_date_time	= periods[1] == null ? null : end_date_time_t.Create(periods[1]) };
		}

		[ThisXmlElement]		public start_date_time_t		start_date_time;
		[ThisXmlElement]		public end_date_time_t			end_date_time;
	}

	// /v1.1/control/svs/loop_rec/contents/content*/recording_period/start_date_time

	[Serializable()]
	[ThisXmlRoot("start_date_time")]
	public class start_date_time_t
	{
		[XmlText]				public string		text;

		// factory method
		public static start_date_time_t Create (string start_date_time)
		{
			return new start_date_time_t () { text = start_date_time };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/recording_period/end_date_time

	[Serializable()]
	[ThisXmlRoot("end_date_time")]
	public class end_date_time_t
	{
		[XmlText]				public string		text;

		// factory method
		public static end_date_time_t Create (string end_date_time)
		{
			return new end_date_time_t () { text = end_date_time };
		}
	}

	// /v1.1/control/svs/loop_rec/contents/content*/lost_data_periods

	[Serializable()]
	[ThisXmlRoot("lost_data_periods")]
	public class lost_data_periods_t
	{
		[ThisXmlAttribute]		public string		href;

		// factory method
		public static lost_data_periods_t Create (string contentName, string count, string path, bool anchor_only = false)
		{
			if (! RegistrySVS.Has(ThisNamespace.SERVICE_NAME)) return null;

			if (anchor_only)
				return new lost_data_periods_t {	href = path };

			int num = 0;
			try {
				// Convert.ToInt32 turns a null count into 0, giving an empty list; non-numeric
				// text is rethrown as a general error.
				num = System.Convert.ToInt32(count);
			} catch(Exception) {
				throw new Exception("Value of the 'count' parameter is incorrect.");
			}
			// The start part of the Period info seeds the walk; a content with no Period info is
			// reported as not registered.
			var period =  IpcObjectSingleton<LoopRecControler>.instance.GetLoopRecInfo(contentName, "Period");
			if(string.IsNullOrEmpty(period)) {
				throw new Exception("Content of that name is not registered.");
			}
			var periods = period.Split('/');
			var sdt =( periods.Length != 0 ) ? periods[0] : string.Empty;

			var list = new List<lost_data_period_t>();

			// Walks a chain: each period is looked up by a start time, and its end becomes the
			// next key. Example: count 2 and Period "S/E": "LostData:S" returns "a/b", then
			// "LostData:b" returns "c/d", so the list holds a–b and c–d. An empty key or a null
			// result stops the walk early.
			for(int i=0; i<num; ++i) {
				if(string.IsNullOrEmpty(sdt)) {
					break;
				}
				var ld = lost_data_period_t.Create(contentName, sdt);

				if(ld == null) {
					break;
				}
				sdt = ld.end_date_time.text;

				list.Add(ld);
			}
			return new lost_data_periods_t {	lost_data_period = new List<lost_data_period_t>(list) };

		}

		[ThisXmlElement]		public List<lost_data_period_t>	lost_data_period;
	}

	// /v1.1/control/svs/loop_rec/contents/content*/lost_data_periods/lost_data_period*

	[Serializable()]
	[ThisXmlRoot("lost_data_period")]
	public class lost_data_period_t
	{
		// factory method
		public static lost_data_period_t Create (string contentName, string dateTime)
		{
			// Asks the controller for "LostData:" plus the start time and splits the reply on '/'.
			// Fewer than two parts returns null, which ends the caller's walk; parts beyond the
			// second are ignored.
			var strs =  IpcObjectSingleton<LoopRecControler>.instance.GetLoopRecInfo(contentName, "LostData:" + dateTime).Split('/');
			if(strs.Length < 2) { return null; }

			return new lost_data_period_t {
				start_date_time 	= strs[0] == null ? null : start_date_time_t.Create(strs[0]),
				end_date_time	= strs[1] == null ? null : end_date_time_t.Create(strs[1]) };
		}

		[ThisXmlElement]		public start_date_time_t		start_date_time;
		[ThisXmlElement]		public end_date_time_t			end_date_time;
	}

	// /v1.1/control/svs/loop_rec/contents/content*/exports

	[Serializable()]
	[ThisXmlRoot("exports")]
	public class exports_t
	{
		[ThisXmlAttribute]		public string		href;

		// factory method
		public static exports_t Create (string path, int expand, string contentName)
		{
			// Uses the same compare-then-decrement budget as contents_t; each export child
			// receives the reduced value.
			if (expand-- < 0) return new exports_t {	href = path }; 

			var it = new exports_t ();
			var list = IpcObjectSingleton<LoopRecControler>.instance.GetLoopRecExportInfos(contentName);
			foreach(var data in list) {
				var export = export_t.Create (path.AppendIf("export/"), expand, data);
				if (export != null) {
					if (it.export == null) it.export = new List<export_t> ();
					it.export.Add(export);
				}
			}

			// With no exports the method returns null, so the parent content omits the exports
			// element entirely.
			if (it.export != null) return it;
			return null;
		}

		[ThisXmlElement]		public List<export_t>	export;
	}

	// /v1.1/control/svs/loop_rec/contents/content*/exports/export*

	[Serializable()]
	[ThisXmlRoot("export")]
	public class export_t
	{
		public enum export_state_type {
			exporting,
			post_processing,
			finished,
			idle,
			aborted
		};

		[ThisXmlAttribute]		public string			href;
		[ThisXmlAttribute]		public export_state_type	export_state;
		/// <summary>
		/// Filled from the export info id, converted to a string.
		/// </summary>
		[ThisXmlAttribute]		public string			ID;				// unique ID

		[ThisXmlElement]		public time_stamp_t		time_stamp;
		[ThisXmlElement]		public file_path_t		file_path;
		[ThisXmlElement]		public date_time_t		date_time;
		[ThisXmlElement]		public length_t			length;
		[ThisXmlElement]		public rate_t			rate;
		[ThisXmlElement]		public progress_t		progress;
		[ThisXmlElement]		public count_t			count;
		[ThisXmlElement]		public exported_paths_t		exported_paths;
		[ThisXmlElement]		public exported_date_times_t	exported_date_times;
		[ThisXmlElement]		public post_processes_t		post_processes;

		// factory method
		public static export_t Create (string path, int expand, long? ID)
		{
			// A null ID skips the lookup and yields null; a null info from the controller also
			// yields null.
			var data = ! ID.HasValue ? null : IpcObjectSingleton<LoopRecControler>.instance.GetLoopRecExportInfo(ID.Value);
			return Create (path, expand, data);
		}

		// factory method
		public static export_t Create (string path, int expand, LoopRecControler.ExportInfo info)
		{
			if (info == null) return null;
			export_state_type state = export_state_type.exporting;
			// Unknown state strings keep the initial value, exporting, so an unexpected controller
			// state reads as still exporting.
			switch (info.state) {
			case "exporting":
				state = export_state_type.exporting;
				break;
			case "post_processing":
				state = export_state_type.post_processing;
				break;
			case "finished":
				state = export_state_type.finished;
				break;
			case "idle":
				state = export_state_type.idle;
				break;
			case "aborted":
				state = export_state_type.aborted;
				break;
			}

			// Unlike the other anchors, this one also carries state and ID, so a collapsed export
			// list still shows each export's status.
			if (expand-- < 0) return new export_t {	href = path, export_state = state, ID = info.id.ToString() };

			// Sub-objects that have their own href get the decremented budget; plain value
			// elements are filled in directly.
			return new export_t {
				export_state	= state,
				ID	 	= info.id.ToString(),
				time_stamp 	= time_stamp_t.Create(path.AppendIf("time_stamp/"), expand, info),
				file_path 	= file_path_t.Create(info.fileTemp, info.filePath),
				date_time 	= date_time_t.Create(info.dateTime),
				length 		= length_t.Create(info.length),
				rate 		= rate_t.Create(info.rate),
				progress 	= progress_t.Create(info.progress),
				count 		= count_t.Create(info.count),
				exported_paths	= exported_paths_t.Create(path.AppendIf("exported_paths/"), expand, info),
				exported_date_times	= exported_date_times_t.Create(path.AppendIf("exported_date_times/"), expand, info),
				post_processes	= post_processes_t.Create(path.AppendIf("post_processes/"), expand, info)
			};
		}

		public export_t Start (string contentName) {
			// slot -1 is passed through unchanged. Length and rate come from the posted elements'
			// millisec and percent values, cast to int, and absent elements become null.
			var item = new LoopRecControler.ExportInfo {
				slot = -1,
				contentName	= contentName,
				filePath	= this.file_path == null ? null : this.file_path.text,
				fileTemp	= this.file_path == null ? null : this.file_path.temporary,
				dateTime	= this.date_time == null ? null : this.date_time.text,
				length		= this.length == null ? (int?)null : (int)(this.length.millisec),
				rate		= this.rate == null ? (int?)null : (int)(this.rate.percent),
				postProcesses	= this.post_processes == null ? null : this.post_processes.Convert()
			};
			var newData = IpcObjectSingleton<LoopRecControler>.instance.StartLoopRecExport(item);
			// expand -1 returns the anchor form with state and ID but a null href, because no path
			// is known here.
			return Create (null, -1, newData);
		}

		/// <summary>
		/// Stops exports by content name, or by a single export ID in the overload below, where a
		/// null ID does nothing.
		/// </summary>
		public static void Stop (string contentName) {
			IpcObjectSingleton<LoopRecControler>.instance.StopLoopRecExport(contentName);
		}

		public static void Stop (long? ID) {
			if (ID.HasValue)
				IpcObjectSingleton<LoopRecControler>.instance.StopLoopRecExport(ID.Value);
		}
	}

	// .../export*/time_stamp/

	[Serializable()]
	[ThisXmlRoot("time_stamp")]
	public class time_stamp_t
	{
		[ThisXmlAttribute]		public string		href;

		// factory method
		public static time_stamp_t Create (string path, int expand, LoopRecControler.ExportInfo info)
		{
			// Returns an anchor when the budget is exhausted; otherwise start and end come from
			// the export info, and null times are omitted.
			if (expand-- < 0)  return new time_stamp_t {	href = path };

			return new time_stamp_t {
					start_date_time = info.startTime == null ? null : start_date_time_t.Create(info.startTime),
					end_date_time = info.endTime == null ? null : end_date_time_t.Create(info.endTime)
			};
		}

		[ThisXmlElement]		public start_date_time_t		start_date_time;
		[ThisXmlElement]		public end_date_time_t			end_date_time;
	}

	// .../export*/file_path

	[Serializable()]
	[ThisXmlRoot("file_path")]
	public class file_path_t
	{
		[ThisXmlAttribute]		public string		temporary;
		[XmlText]				public string		text;

		// factory method
		public static file_path_t Create (string t, string s)
		{
			// A null s returns null, so the field is omitted; temporary is written as an attribute
			// beside the path text.
			return s == null ? null : new file_path_t { temporary = t, text = s };
		}
	}

	// .../export*/date_time
	[Serializable()]
	[ThisXmlRoot("date_time")]
	public class date_time_t
	{
		[XmlText]				public string		text;

		// factory method
		public static date_time_t Create (string s)
		{
			// Returns null for a null string, so the optional date_time element is left out.
			return s == null ? null : new date_time_t { text = s };
		}
	}

}
