/*
 * Controls loop recording and the export jobs cut from it, on behalf of IPC clients.
 * StartLoopRecExport checks and normalizes an ExportInfo request, asks the MeSrvCtrl server for an
 * export slot, stores the job in SQLite through LoopRecDB, and wraps it in an Export. Each Export
 * has its own thread that polls the server once a second until the export ends, then runs its tree
 * of post-processes in external plugin-host processes. The controller's exports list and lazy db
 * are guarded by its sync object. Each Export guards the fields that CloneInfo readers see with
 * its own sync. When the controller is built, stored jobs are reloaded and their threads resume
 * where the stored state allows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using log4net;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Data.SQLite;

using SELREVIO;
using SELREVIO.util.SynchronousExecutionPlugin;
using SELREVIO.SQLiteHelper;

namespace SELREVIO.ipc
{
	public class LoopRecControler : IpcObjectSingleton<LoopRecControler>
	{
		/// <summary>
		/// The only fileTemp values the validators accept. Later temp checks compare against "true"
		/// with CompareNoCase, so anything else counts as not temporary.
		/// </summary>
		static readonly string[] true_false = { "true", "false" };

		/// <summary>
		/// Guards exports and the lazy creation of db. Export threads use their own locks, not this
		/// one.
		/// </summary>
		object sync;
		/// <summary>
		/// Stays null when the registry lacks LoopRec at startup, until the first
		/// StartLoopRecExport creates it.
		/// </summary>
		LoopRecDB db;
		/// <summary>
		/// Jobs stay in this list after they finish. Only StopLoopRecExport and OnDisconnect take
		/// them out.
		/// </summary>
		List<Export> exports;

		public LoopRecControler ()
		{
			// Every stored export row becomes an Export at once, and its constructor starts the
			// thread. Jobs whose slot is still held go back to polling the server, and the rest go
			// straight to post-processing. Any failure is logged as a warning, and the controller
			// is left with whatever exports were added before it.
			sync = new object ();
			exports = new List<Export> ();
			try {
				if (RegistrySVS.Has ("LoopRec")) {
					db = new LoopRecDB ();
					foreach (ExportInfo i in db.SelectExport()) {
						Export e = new Export (db, i);
						exports.Add (e);
					}
				}
			} catch (Exception e) {
				Logger.instance.Warn (e);
			}
		}

		protected override void OnDisconnect ()
		{
			// All threads are aborted before any is joined, so they wind down together rather than
			// one at a time. Database rows are kept, so a later construction reloads these jobs.
			lock (sync) {
				foreach (Export e in exports)
					e.Abort ();
				foreach (Export e in exports)
					e.Join ();
				exports.Clear ();
			}
		}

		public void UpdateLoopRec ()
		{
			// Tells the server to pick up loop-rec content changes; the methods that change
			// content records call it after writing. The placeholder ref argument is not read
			// back.
			object l_sr_obj = new object();
			MESRVLib.MeSrvCtrl MeSrv = new MESRVLib.MeSrvCtrl();
			MeSrv.UpdateLoopRec(ref l_sr_obj);
		}

		public string GetLoopRecInfo (string contentName, string type)
		{
			// Asks the server for one info item of a given type for a content. The answer arrives
			// in the third (out) argument and is converted to a string.
			object l_sr_obj1 = contentName;
			object l_sr_obj2 = type;
			object l_sr_obj3 = new object();
			object l_sr_obj4 = new object();
			MESRVLib.MeSrvCtrl MeSrv = new MESRVLib.MeSrvCtrl();
			MeSrv.GetLoopRecInfo(ref l_sr_obj1, ref l_sr_obj2, out l_sr_obj3, ref l_sr_obj4);
			return Convert.ToString(l_sr_obj3);
		}

		void Validate (ExportInfo info)
		{
			// Normalizes the request in place and throws a 400 WebFaultException at the first bad
			// field. It also overwrites the runtime fields, so whatever id, state or progress the
			// caller sent is ignored.
			if (info.contentName.IsNullOrEmpty())
				throw new WebFaultException<string>("content/@name is missing", HttpStatusCode.BadRequest);

			// An empty fileTemp becomes "false". Any other value must be one of true_false.
			if (info.fileTemp.IsNullOrEmpty())
				info.fileTemp = "false";
			else if (info.fileTemp.IsEqualOneOf(true_false, true) == false)
				throw new WebFaultException<string>("export/file_path/@temprary is invalid.", HttpStatusCode.BadRequest);

			if (info.filePath.IsNullOrEmpty()) {
				if (info.fileTemp.CompareNoCase("true") == 0) {
					// GetTempFileName creates an empty file to reserve a unique name. The file is
					// deleted straight away, so only the name is kept as the export target.
					info.filePath = Path.GetTempFileName ();
					File.Delete (info.filePath);
				} else
					throw new WebFaultException<string>("export/file_path is missing.", HttpStatusCode.BadRequest);
			} else {
				try {
					// The FileInfo is built only to test the path's syntax, and its exception
					// message is passed on in the 400 response.
					new FileInfo(info.filePath);
				} catch (Exception e) {
					throw new WebFaultException<string>("export/file_path is invalid. : " + e.Message, HttpStatusCode.BadRequest);
				}
			}

			if (info.dateTime.IsNullOrEmpty())
				throw new WebFaultException<string>("export/date_time is missing.", HttpStatusCode.BadRequest);
			else {
				// A null result means the text could not be parsed. The stored value is rewritten
				// through ToLocalString, so the server and the database get one normalized form.
				DateTime? xs = info.dateTime.TryDateTime ();
				if (xs == null)
					throw new WebFaultException<string>("export/date_time is invalid.", HttpStatusCode.BadRequest);
				info.dateTime = xs.Value.ToLocalString ();
			}

			// The length must lie in 1..86400000 inclusive: 0, a negative value or 86400001 is
			// rejected.
			if (info.length == null)
				throw new WebFaultException<string>("export/length is missing.", HttpStatusCode.BadRequest);
			else if (info.length.Value <= 0 || 86400000 < info.length.Value)
				throw new WebFaultException<string>("export/length is invalid.", HttpStatusCode.BadRequest);

			// A missing rate becomes 0, and a negative rate is refused.
			if (info.rate == null)
				info.rate = 0;
			else if (info.rate.Value < 0)
				throw new WebFaultException<string>("export/rate is invalid.", HttpStatusCode.BadRequest);

			// An id of -1 marks a job not yet stored; InsertExport replaces it with the row id.
			info.id = -1;
			info.startTime = DateTime.Now.ToLocalString ();
			info.endTime = null;
			info.state = Export.State.waiting;
			info.progress = 0;
			info.count = 0;
			info.exportedPaths = null;
			info.exportedDateTimes = null;

			// Each top-level post-process is checked, and Validate(PostProcess) walks down into
			// its children.
			if (info.postProcesses != null)
				foreach (PostProcess p in info.postProcesses)
					Validate (p);
		}

		/// <summary>
		/// Unlike the export, a post-process may have no filePath when it is not temporary. It then
		/// keeps an empty path, and the plugin gets no output_file_path.
		/// </summary>
		void Validate (PostProcess pp)
		{
			if (pp.type.IsNullOrEmpty ())
				throw new WebFaultException<string>("post_process/type is missing.", HttpStatusCode.BadRequest);

			if (pp.fileTemp.IsNullOrEmpty())
				pp.fileTemp = "false";
			else if (pp.fileTemp.IsEqualOneOf(true_false, true) == false)
				throw new WebFaultException<string>("post_process/file_path/temporary is invalid.", HttpStatusCode.BadRequest);

			if (pp.filePath.IsNullOrEmpty()) {
				// A temporary post-process without a path gets a fresh unique name, reserved and
				// then deleted the same way as the export path.
				if (pp.fileTemp.CompareNoCase("true") == 0) {
					pp.filePath = Path.GetTempFileName ();
					File.Delete (pp.filePath);
				}
			} else {
				try {
					new FileInfo(pp.filePath);
				} catch (Exception e) {
					throw new WebFaultException<string>("post_process/file_path is invalid. : " + e.Message, HttpStatusCode.BadRequest);
				}
			}

			if (pp.rate == null)
				pp.rate = 0;
			else if (pp.rate.Value < 0)
				throw new WebFaultException<string>("post_process/rate is invalid.", HttpStatusCode.BadRequest);

			pp.id = -1;
			// Resetting the state to waiting is what lets Export.Run(files, pp, skipped) execute
			// the node. Nodes already finished, aborted or skipped are never rerun.
			pp.state = Export.State.waiting;
			pp.errorMessage = null;
			pp.progress = 0;

			if (pp.children != null)
				foreach (PostProcess i in pp.children)
					Validate (i);
		}

		public ExportInfo StartLoopRecExport (ExportInfo info)
		{
			// Validation runs outside the lock. Everything that touches the server, the database
			// and the list runs inside it, so concurrent starts are serialized.
			Validate (info);
		    lock (this.sync)
		    {
		        if (this.db == null)
		        {
		            this.db = new LoopRecDB();
		        }
            // On success Start has filled info.slot and the initial status from the server. On
            // failure nothing is stored, and the caller gets a 500.
            if (!Export.Start(new MESRVLib.MeSrvCtrl(), info))
            {
                throw new WebFaultException<string>(string.Format("LoopRec file export failed : filename={0} : filepath={1}", info.contentName, info.filePath), HttpStatusCode.InternalServerError);
            }
            // The row is inserted before the Export is built. That gives the export and its
            // post-processes their ids before the new thread starts writing updates keyed by them.
            this.db.InsertExport(info);
            Export item = new Export(this.db, info);
            this.exports.Add(item);
            // The caller gets a clone, so it can never change the info object that the job thread
            // is working on.
            info = item.CloneInfo;
		    }
		    return info;
		}

		public void StopLoopRecExport (string contentName)
		{
			lock (sync) {
				// Every export whose content name matches, compared case-insensitively, is
				// removed. The loop runs backwards so RemoveAt does not shift entries still to be
				// visited.
				List<Export> x = new List<Export> ();
				for (int i = exports.Count - 1; 0 <= i; i--)
					if (contentName.CompareNoCase (exports [i].contentName) == 0) {
						exports [i].Abort ();
						x.Add (exports [i]);
						exports.RemoveAt (i);
					}

				// A 400 is thrown only after the list scan. Any exports found are by then aborted
				// and removed.
				if (x.Count == 0)
					throw new WebFaultException<string>("There is no slot to release.", HttpStatusCode.BadRequest);

				foreach (Export e in x) {
					// Join waits for the aborted thread to finish, including its final database
					// write. Only then are the job's temp files and its row (with child rows,
					// through the triggers) removed.
					e.Join ();
					e.DeleteTempFile ();
					db.DeleteExport (e.id);
				}
			}
		}

		public void StopLoopRecExport (long ID)
		{
			lock (sync) {
				Export r = null;
				// Only the first export found with this ID, scanning from the end, is stopped.
				for (int i = exports.Count - 1; 0 <= i; i--) {
					if (exports [i].id == ID) {
						exports [i].Abort ();
						r = exports [i];
						exports.RemoveAt (i);
						break;
					}
				}

				if (r == null)
					throw new WebFaultException<string>("The ID '" + ID + "' is invalid", HttpStatusCode.BadRequest);

				r.Join ();
				r.DeleteTempFile ();
				db.DeleteExport (r.id);
			}
		}

		public List<ExportInfo> GetLoopRecExportInfos (string contentName)
		{
			// Returns clones and never null: an unknown name gives an empty list.
			List<ExportInfo> xs = new List<ExportInfo> ();
			lock (sync) {
				foreach (Export e in exports)
					if (contentName.CompareNoCase (e.contentName) == 0)
						xs.Add (e.CloneInfo);
			}
			return xs;
		}

		public ExportInfo GetLoopRecExportInfo (long ID)
		{
			// Returns a clone of the first export with this id, or null when there is none.
			lock (sync) {
				foreach (Export e in exports)
					if (e.id == ID)
						return e.CloneInfo;
			}
			return null;
		}

		public void StartLoopRec (DbControler.LoopRecRecord record)
		{
			// The record is stored first, and the server is told afterwards, so it reads the new
			// content.
			DbControler.instance.AddLoopRecContent (record);
			UpdateLoopRec ();
		}

		public void StopLoopRec (string contentName)
		{
			bool flag = false;
			// Any export for this content still in the list blocks deletion, finished ones
			// included, until StopLoopRecExport removes it.
			lock (this.sync)
			{
				foreach (Export export in this.exports)
				{
					if (contentName.CompareNoCase(export.contentName) == 0)
					{
						flag = true;
						break;
					}
				}
			}
			if (flag)
			{
				// This is a plain Exception, not a WebFaultException like the other request
				// errors.
				throw new Exception("During the export of content can not be deleted.");
			}
			DbControler.LoopRecRecord record;
			// The out parameter gives back the removed record. Its path and name then drive
			// DeleteOldFiles, after the server has been told.
			DbControler.instance.DeleteLoopRecContent(contentName, out record);
			this.UpdateLoopRec();
			this.DeleteOldFiles(record);
		}
		
		public void PauseLoopRec (bool isEnabled, string contentName, bool update = true)
		{
			DbControler.LoopRecRecord lrr = null;
			
			// get Loop Rec Content record
			List<DbControler.LoopRecRecord> lrrlist = DbControler.instance.GetLoopRecRecordsInfo();
			// Takes the first record whose name matches case-insensitively.
			foreach (DbControler.LoopRecRecord dbrecord in lrrlist)
			{
				if (contentName.CompareNoCase(dbrecord.name) == 0)
				{
					lrr = dbrecord;
					break;
				}
			}
			// did not get
			if (lrr == null)
			{
				throw new Exception("Content of that name is not registered.");
			}
			
			// isEnabled value is check
			if (lrr.isEnabled.HasValue && lrr.isEnabled.Value == isEnabled) {
				Logger.instance.InfoFormat("The value of the attribute that is PUT state were the same.");
				return;
			}

			DbControler.instance.StartOrStopLoopRec (isEnabled, contentName);

			// Passing update false writes only the database and leaves the server notification to
			// the caller.
			if (update)
				UpdateLoopRec ();
		}

		public void UpdateLoopRecContent (string contentName, DbControler.LoopRecRecord put, bool update = true)
		{
			DbControler.LoopRecRecord lrr = null;

			// Get Loop Rec Content record.
			List<DbControler.LoopRecRecord> lrrlist = DbControler.instance.GetLoopRecRecordsInfo();
			// There is no break here, so when several records match, the last one wins.
			foreach (DbControler.LoopRecRecord dbrecord in lrrlist)
			{
				if (contentName.CompareNoCase(dbrecord.name) == 0)
				{
					lrr = dbrecord;
				}
			}
			// did not get
			if (lrr == null)
			{
				throw new Exception("Content of that name is not registered.");
			}

			// Comparing all the attributes.
			int? lrr_loopTime = lrr.loopTime;
			int? put_loopTime = put.loopTime;
			// Strings are compared with ==, which is ordinal and case-sensitive. When all four
			// fields match, the method returns early, even if update is true.
			if (lrr_loopTime == put_loopTime && lrr.title == put.title&& lrr.comment == put.comment && lrr.category == put.category )
			{
				Logger.instance.InfoFormat("The value of the attribute that is PUT state were the same.");
				return;
			}
			else
			{
				// Only these four fields are copied from put. All other fields of the stored
				// record are kept.
				lrr.loopTime = put.loopTime;
				lrr.title = put.title;
				lrr.comment = put.comment;
				lrr.category = put.category;
				DbControler.instance.UpdateLoopRecContent(lrr);

			}

			if (update == true)
			{
				UpdateLoopRec();
			}
		}

		/// <summary>
		/// Delete old files
		/// </summary>
		private void DeleteOldFiles(DbControler.LoopRecRecord record)
		{
			// A missing directory, or one with no .m2t files directly inside it, ends the call
			// with nothing deleted.
			if (Directory.Exists(record.path) == false)
			{
				return;
			}

			string[] files = Directory.GetFiles(record.path, "*.m2t", System.IO.SearchOption.TopDirectoryOnly);
			if (files.Length == 0) {
				return;
			}

            // Matches "<name>_" followed by a compact timestamp, optional .fff milliseconds, an
            // optional Z or ±hh:mm offset, an optional '=', and ".m2t". The name is escaped, so
            // characters in it match literally.
            Regex reg = new Regex(string.Format("^{0}_", Regex.Escape(record.name ?? string.Empty)) + "(?<year>[0-9]{4})(?<month>[0-9]{2})(?<day>[0-9]{2})T(?<hour>[0-9]{2})(?<minute>[0-9]{2})(?<second>[0-9]{2})(\\.(?<millisecond>[0-9]{3}))?(Z|(?<TZD>[\\+|\\-][0-9]{2}):[0-9]{2})?(=)?\\.m2t$");
			// The parsed timestamps are compared against UTC now.
			var now = DateTime.UtcNow;
			List<string> deleteList = new List<string>();
			foreach (var filePath in files)
			{
				string fileName = Path.GetFileName(filePath);
				// Files whose names do not fit the pattern, including other contents' files, are
				// never touched.
				if (reg.IsMatch(fileName))
				{
					try
					{
						// Any failure in parsing, such as month 13 making the DateTime constructor
						// throw, is swallowed, and that file is kept.
						var m = reg.Match(fileName);
						int year = Convert.ToInt32(m.Groups["year"].ToString());
						int month = Convert.ToInt32(m.Groups["month"].ToString());
						int day = Convert.ToInt32(m.Groups["day"].ToString());
						int hour = Convert.ToInt32(m.Groups["hour"].ToString());
						int minute = Convert.ToInt32(m.Groups["minute"].ToString());
						int second = Convert.ToInt32(m.Groups["second"].ToString());
						int millisecond = !String.IsNullOrEmpty(m.Groups["millisecond"].ToString()) ? Convert.ToInt32(m.Groups["millisecond"].ToString()) : 0;
						// The TZD group holds the sign and the hours only: "+09" gives 9 and "-05"
						// gives -5. The minutes of the offset are ignored.
						int tzd = !String.IsNullOrEmpty(m.Groups["TZD"].ToString()) ? Convert.ToInt32(m.Groups["TZD"].ToString()) : 0;

						var utcTime = new DateTime(year, month, day, hour, minute, second, millisecond,DateTimeKind.Utc);
						// The stamp is read as UTC and shifted by the offset's hours. For example,
						// 12:00:00 with +09:00 becomes 03:00:00 UTC, and the file is deleted if
						// that moment has already passed.
						var localtime = utcTime.AddHours(-tzd);

						if (DateTime.Compare(now, localtime) > 0)
						{
							deleteList.Add(filePath);
						}
					}
					catch (Exception)
					{
					}
				}
			}
				
			// Files are collected first and deleted afterwards. A failed delete is logged, and the
			// loop goes on with the next file.
			foreach (var filePath in deleteList) {
				try {
					File.Delete (filePath);
				} catch (Exception e) {
					Logger.instance.WarnFormat (
						"In the process of clean-up, failed to delete the file {0}. message = {1}",
						filePath, 
						e.Message);
				}
			}
		}

		/// <summary>
		/// The request, the response and the stored row of an export job. State holds one of the
		/// Export.State strings.
		/// </summary>
		[Serializable]
		public class ExportInfo
		{
			public long id;
			public string startTime;
			public string endTime;
			/// <summary>
			/// The export slot the server assigned. It is -1 when the server refused the export or
			/// after the slot has been released.
			/// </summary>
			public int slot;
			public string contentName;
			public string state;

			public string filePath;
			public string fileTemp;
			public string dateTime;
			public int? length;
			public int? rate;

			public int? progress;
			public int? count;
			/// <summary>
			/// exportedPaths and exportedDateTimes are parallel lists, matched by index. GetInfos
			/// keeps both lists the same length as count.
			/// </summary>
			public List<string> exportedPaths;
			public List<string> exportedDateTimes;

			public List<PostProcess> postProcesses;

			public ExportInfo Clone ()
			{
				// The lists are copied into new lists, and post-processes are cloned recursively,
				// so a clone shares no mutable list with the live object. Strings are shared.
				return new ExportInfo {
					id = this.id, startTime = this.startTime, endTime = this.endTime,
					slot = this.slot, contentName = this.contentName, state = this.state,
					filePath = this.filePath, fileTemp = this.fileTemp, dateTime = this.dateTime,
					length = this.length, rate = this.rate, progress = this.progress, count = this.count,
					exportedPaths = this.exportedPaths == null ? null : new List<string> (this.exportedPaths.ConvertAll<string> ((string i) => { return i; })),
					exportedDateTimes = this.exportedDateTimes == null ? null : new List<string> (this.exportedDateTimes.ConvertAll<string> ((string i) => { return i; })),
					postProcesses = this.postProcesses == null ? null : new List<PostProcess> (this.postProcesses.ConvertAll<PostProcess> ((PostProcess i) => { return i.Clone (); }))
				};
			}
		}

		/// <summary>
		/// One node of the post-process tree. Children run after their parent and take the parent's
		/// output file as input when the parent has one.
		/// </summary>
		[Serializable]
		public class PostProcess
		{
			[Serializable]
			public class Param
			{
				/// <summary>
				/// A name/value pair passed to the plugin through SetParameter after the built-in
				/// parameters.
				/// </summary>
				public string name;
				public string value;

				public Param Clone ()
				{
					return new Param { name = this.name, value = this.value };
				}
			}

			/// <summary>
			/// The T_PostProcess row id. CloneInfo compares it with ppid to find the node that is
			/// running.
			/// </summary>
			public long id;
			public string state;
			public string type;
			public string errorMessage;
			public string filePath;
			public string fileTemp;
			public int? rate;
			public int? progress;
			public List<Param> param;
			public List<PostProcess> children;

			public PostProcess Clone ()
			{
				// A deep copy: param and children are cloned node by node.
				return new PostProcess {
					id = this.id, state = this.state, type = this.type, errorMessage = this.errorMessage,
					filePath = this.filePath, fileTemp = this.fileTemp, rate = this.rate, progress = this.progress,
					param = this.param == null ? null : new List<Param> (this.param.ConvertAll<Param> ((Param i) => { return i.Clone (); })),
					children = this.children == null ? null : new List<PostProcess> (this.children.ConvertAll<PostProcess> ((PostProcess i) => { return i.Clone (); }))
				};
			}
		}

		/// <summary>
		/// Owns one export job. The constructor starts a thread running Run, and the thread's work
		/// ends with a database update. sync guards info fields, plugin and ppid against CloneInfo
		/// and Abort calls from other threads.
		/// </summary>
		class Export
		{
			public static class State
			{
				/// <summary>
				/// These strings are compared directly with the "Status" values the server reports.
				/// Run relies on finished and idle in particular.
				/// </summary>
				public const string idle = "idle";
				public const string waiting = "waiting";
				public const string exporting = "exporting";
				public const string processing = "processing";
				public const string post_processing = "post_processing";
				public const string finished = "finished";
				public const string aborted = "aborted";
				public const string skipped = "skipped";
			}

			object sync;
			Thread thread;
			LoopRecDB db;
			ExportInfo info;
			/// <summary>
			/// plugin is non-null, and ppid non-zero, only while RunPluginHost has a plugin loaded.
			/// CloneInfo uses them to report live progress.
			/// </summary>
			PluginExecutorIpc plugin;
			long ppid;

			public Export (LoopRecDB db, ExportInfo info)
			{
				// The thread starts at the end of the constructor, so db and info must already be
				// complete. Callers build an Export only after the row exists.
				this.db = db;
				this.info = info;
				this.plugin = null;
				this.ppid = 0;
				sync = new object ();
				thread = new Thread (Run);
				thread.Start ();
			}

			public static bool Start (MESRVLib.IMeSrvCtrl6 ctrl, ExportInfo info)
			{
				if (ctrl == null)
					ctrl = new MESRVLib.MeSrvCtrl ();

				// Arguments are passed as boxed objects by ref. A missing length or rate is sent
				// as 0.
				object l_sr_obj1 = info.contentName;
				object l_sr_obj2 = info.filePath;
				object l_sr_obj3 = info.dateTime;
				object l_sr_obj4 = !info.length.HasValue ? 0 : info.length.Value;
				object l_sr_obj5 = !info.rate.HasValue ? 0 : info.rate.Value;
				object l_sr_obj6 = info.slot;
				object l_sr_obj7 = new object ();

				ctrl.StartLoopRecExport (ref l_sr_obj1, ref l_sr_obj2, ref l_sr_obj3,
					ref l_sr_obj4, ref l_sr_obj5, ref l_sr_obj6, ref l_sr_obj7);

				// The slot comes back through the same ref argument. A value that cannot be read
				// as an integer becomes -1, and any negative slot means the export was not
				// started.
				info.slot = l_sr_obj6.TryInt32 (-1);
				if (info.slot < 0)
					return false;

				// On success only the status, progress and exported-file fields are fetched. Name,
				// path, time, length and rate keep the request's values.
				GetInfos (ctrl, info, false);
				return true;
			}

			public static void Stop (MESRVLib.IMeSrvCtrl6 ctrl, ExportInfo info, bool release)
			{
				// A negative slot makes Stop a no-op. After a release, the local slot is set to
				// -1, so later Stop calls do nothing.
				if (info.slot < 0)
					return;
				if (ctrl == null)
					ctrl = new MESRVLib.MeSrvCtrl ();

				object l_sr_obj1 = info.slot;
				object l_sr_obj2 = release;
				object l_sr_obj3 = new object ();
				ctrl.StopLoopRecExport (ref l_sr_obj1, ref l_sr_obj2, ref l_sr_obj3);

				if (release)
					info.slot = -1;
			}

			public static string GetInfo (MESRVLib.IMeSrvCtrl6 ctrl, int slot, string type)
			{
				// The item type selects what the server reports for the slot. The answer comes
				// back in the third (out) argument.
				object l_sr_obj1 = slot;
				object l_sr_obj2 = type;
				object l_sr_obj3 = new object ();
				object l_sr_obj4 = new object ();
				ctrl.GetLoopRecExportInfo (ref l_sr_obj1, ref l_sr_obj2, out l_sr_obj3, ref l_sr_obj4);
				return Convert.ToString (l_sr_obj3);
			}

			public static void GetInfos (MESRVLib.IMeSrvCtrl6 ctrl, ExportInfo info, bool all)
			{
				// With all true, the request fields are also refreshed from the server.
				if (all) {
					info.contentName = GetInfo (ctrl, info.slot, "LoopRecContentName");
					info.filePath = GetInfo (ctrl, info.slot, "Path");
					info.dateTime = GetInfo (ctrl, info.slot, "DateTime");
					info.length = GetInfo (ctrl, info.slot, "Length").TryInt32 ();
					info.rate = GetInfo (ctrl, info.slot, "Rate").TryInt32 ();
				}

				info.state = GetInfo (ctrl, info.slot, "Status");
				info.progress = GetInfo (ctrl, info.slot, "Progress").TryInt32 ();
				info.count = GetInfo (ctrl, info.slot, "Count").TryInt32 ();

				// The count drives indexed queries. For example, a count of 2 asks for "Path:0",
				// "DateTime:0", "Path:1" and "DateTime:1". A null count gives empty lists, because
				// comparing i with null is false.
				int xs = info.count.HasValue ? info.count.Value : 0;
				info.exportedPaths = new List<string> (xs);
				info.exportedDateTimes = new List<string> (xs);
				for (int i = 0; i < info.count; i++) {
					info.exportedPaths.Add (GetInfo (ctrl, info.slot, "Path:" + i.ToString ()));
					info.exportedDateTimes.Add (GetInfo (ctrl, info.slot, "DateTime:" + i.ToString ()));
				}
			}

			public void Join ()
			{
				// Setting thread to null makes a second Join, and any later Abort, skip the
				// thread.
				if (thread != null) {
					thread.Join ();
					thread = null;
				}
			}

			public void Abort ()
			{
				// The plugin is cancelled before the thread is aborted, and both happen under
				// sync, so RunPluginHost cannot swap plugin in between.
				lock (sync) {
					if (plugin != null)
						plugin.Cancel ();
					if (thread != null)
						thread.Abort ();
				}
			}

			public void DeleteTempFile ()
			{
				// Each path is deleted only when the fileTemp of its own export or node is "true".
				// The post-process tree is walked breadth-first with a queue.
				if (info.exportedPaths != null)
					foreach (string i in info.exportedPaths)
						DeleteTempFile (i, info.fileTemp);

				Queue<List<PostProcess>> q = new Queue<List<PostProcess>>();
				q.Enqueue (info.postProcesses);
				while (0 < q.Count) {
					List<PostProcess> xs = q.Dequeue ();
					if (xs != null)
						foreach (PostProcess i in xs)
							if (i != null) {
								DeleteTempFile (i.filePath, i.fileTemp);
								q.Enqueue (i.children);
							}
				}
			}

			public long id {
				// These two properties read info without the lock; the id and the name do not
				// change once the thread is running.
				get { return info.id; }
			}

			public string contentName {
				get { return info.contentName; }
			}

			public ExportInfo CloneInfo {
				get {
					// Clones under the lock so the copy is consistent. If a plugin is running, the
					// cloned node whose id equals ppid gets the plugin's live progress; every
					// other node keeps its stored value.
					lock (sync) {
						ExportInfo i = info == null ? null : info.Clone ();
						if (i != null && this.plugin != null && this.ppid != 0) {
							Queue<List<PostProcess>> q = new Queue<List<PostProcess>> ();
							q.Enqueue (i.postProcesses);
							while (0 < q.Count) {
								List<PostProcess> xs = q.Dequeue ();
								if (xs != null)
									foreach (PostProcess j in xs)
										if (j != null) {
											if (j.id == this.ppid)
												j.progress = this.plugin.GetProgress ();
											q.Enqueue (j.children);
										}
							}
						}
						return i;
					}
				}
			}

			protected void Run ()
			{
				// The thread body. The finally block always writes info back to the database,
				// after success, failure or an abort.
				try {
					MESRVLib.IMeSrvCtrl6 ctrl = null;
					try {
						ctrl = new MESRVLib.MeSrvCtrl ();

						// A reloaded job whose slot was already released skips polling and goes
						// straight to its remaining post-processes.
						if (0 <= info.slot) {
							for (;;) {
								// Polls every 1000 ms. finished or idle ends the loop; any other
								// status just refreshes progress.
								string state = GetInfo (ctrl, info.slot, "Status");
								if (state == ipc.LoopRecControler.Export.State.finished) {
									// With post-processes present, the finished job is marked
									// post_processing; it becomes finished only after they run.
									if (info.postProcesses != null && 0 < info.postProcesses.Count)
										state = ipc.LoopRecControler.Export.State.post_processing;
									// The results are read into a separate object without the
									// lock, then copied into info under sync, so readers never see
									// a half-filled info.
									ExportInfo temp = new ExportInfo { slot = info.slot };
									GetInfos (ctrl, temp, false);
									// The slot is released only after its results have been read,
									// because the release makes the slot -1.
									Stop (ctrl, info, true);
									lock (sync) {
										info.state = state;
										info.progress = temp.progress;
										info.count = temp.count;
										info.exportedPaths = temp.exportedPaths;
										info.exportedDateTimes = temp.exportedDateTimes;
									}
									break;
								} else if (state == ipc.LoopRecControler.Export.State.idle) {
									lock (sync)
										info.state = ipc.LoopRecControler.Export.State.aborted;
									// An idle status means the export ended without finishing. The
									// job is marked aborted and the slot is forgotten.
									info.slot = -1;
									break;
								}

								string progress = GetInfo (ctrl, info.slot, "Progress");
								lock (sync)
									info.progress = progress.TryInt32 ();

								Thread.Sleep (1000);
							}
							db.UpdateExport (info);
						}

						if (info.postProcesses != null)
							foreach (PostProcess p in info.postProcesses)
								Run (info.exportedPaths.ToArray (), p, info.state != ipc.LoopRecControler.Export.State.post_processing);

						// Temporary export files are removed only after the post-processes, which
						// read them as input.
						if (info.exportedPaths != null)
							foreach (string i in info.exportedPaths)
								DeleteTempFile (i, info.fileTemp);

						lock (sync) {
							if (info.state == ipc.LoopRecControler.Export.State.post_processing)
								info.state = ipc.LoopRecControler.Export.State.finished;
							info.endTime = DateTime.Now.ToLocalString ();
						}
					} catch (ThreadAbortException) {
					} catch (Exception e) {
						lock (sync)
							info.state = ipc.LoopRecControler.Export.State.aborted;
						Logger.instance.Warn (e.ToString ());
					}
				} finally {
					db.UpdateExport (info);
				}
			}

			protected void Run (string[] files, PostProcess postProcess, bool skipped)
			{
				// Processes one node and then its subtree. Each node with a non-terminal state is
				// run, or marked skipped, and then saved.
				if (postProcess == null)
					return;

				if (postProcess.state != State.finished && postProcess.state != State.aborted && postProcess.state != State.skipped) {
					if (skipped)
						lock (sync)
							postProcess.state = State.skipped;
					else
						RunPluginHost (files, postProcess);
					db.UpdatePostProcess (postProcess);
				}

				if (postProcess.children != null) {
					// Children read the node's output when it has a filePath, and otherwise
					// inherit the same input files. Children are skipped unless this node
					// finished.
					if (postProcess.filePath != null)
						files = new string[] { postProcess.filePath };
					foreach (PostProcess i in postProcess.children)
						Run (files, i, postProcess.state != State.finished);
				}

				// The node's temporary output is deleted only after its whole subtree has run. For
				// example, if A writes a.tmp and its child B reads it, a.tmp is removed once B is
				// done.
				DeleteTempFile (postProcess.filePath, postProcess.fileTemp);
			}

			protected void RunPluginHost (string[] files, PostProcess postProcess)
			{
				Process process = null;
				try {
					lock (sync) {
						// ppid is set under the lock so CloneInfo can find this node. Live
						// progress is reported only after plugin is also assigned.
						postProcess.state = State.processing;
						postProcess.progress = 0;
						ppid = postProcess.id;
					}

					// The new GUID is passed to the host process and used again to find its IPC
					// channel, which ties the two together.
					string argument = Guid.NewGuid ().ToString ();
					process = Process.Start (new ProcessStartInfo ("MeApiPluginHost") {
												CreateNoWindow = true,
												UseShellExecute = false,
												Arguments = argument
					});

					PluginExecutorIpc plugin = PluginExecutorIpc.GetIpcInstance (argument, 50, 100);
					// Without a channel, the node is aborted with a message and the host process
					// is killed.
					if (plugin == null) {
						lock (sync) {
							postProcess.state = State.aborted;
							postProcess.errorMessage = "Failed to get ipc channel for plugin host.";
						}
						Logger.instance.Warn ("Failed to get ipc channel for plugin host.");
						try {
							process.Kill ();
						} catch (Exception) {
						}
						return;
					}

					lock (sync)
						this.plugin = plugin;

					// If Load returns false, nothing runs, but ExitCode and ErrorMessage are still
					// read to set the outcome.
					if (plugin.Load (postProcess.type) == true) {
						// Only the first input file is passed to the plugin.
						if (0 < files.Length)
							plugin.SetParameter ("input_file_path", files [0]);
						if (postProcess.filePath.IsNullOrEmpty () == false)
							plugin.SetParameter ("output_file_path", postProcess.filePath);
						if (postProcess.rate.HasValue)
							plugin.SetParameter ("rate", postProcess.rate.Value.ToString ());
						if (this.info.length.HasValue)
							plugin.SetParameter ("standard_time", (this.info.length.Value / 1000).ToString ());
						if (postProcess.param != null)
							foreach (PostProcess.Param p in postProcess.param)
								plugin.SetParameter (p.name, p.value);

						plugin.BeginExecute ();
						plugin.WaitForExecute ();
					}

					// Exit code 0 means finished with progress 100. Any other code means aborted
					// with the plugin's error message.
					int exitCode = plugin.ExitCode;
					string message = plugin.ErrorMessage;

					lock (sync) {
						this.plugin = null;
						if (exitCode == 0) {
							postProcess.state = State.finished;
							postProcess.progress = 100;
						} else {
							postProcess.state = State.aborted;
							postProcess.errorMessage = message;
						}
					}

					plugin.Exit ();
					process.WaitForExit ();
				} catch (ThreadAbortException) {
					if (process != null)
						try {
							process.Kill ();
						} catch (Exception) {
						}
				} catch (Exception e) {
					lock (sync) {
						postProcess.state = State.aborted;
						postProcess.errorMessage = e.Message;
					}
					Logger.instance.Warn (e.Message);
					if (process != null)
						try {
							process.Kill ();
						} catch (Exception) {
						}
				} finally {
					// Clearing plugin and ppid stops CloneInfo's live progress. The process is
					// disposed in every case.
					lock (sync) {
						this.plugin = null;
						this.ppid = 0;
						if (process != null) {
							process.Dispose ();
							process = null;
						}
					}
				}
			}

			private static void DeleteTempFile(string path, string temp)
			{
				// Only a non-empty path marked temporary ("true", compared case-insensitively) is
				// deleted. Errors are ignored.
				if (path.IsNullOrEmpty () || temp.CompareNoCase ("true") != 0)
					return;
				try {
					File.Delete (path);
				} catch (Exception) {
				}
			}
		}

		/// <summary>
		/// Stores export jobs in LoopRec.sqlite under App_Data, one directory above the assembly's
		/// folder. Each method opens its own connection and transaction.
		/// </summary>
		public class LoopRecDB
		{            
            private string connStr;

			public LoopRecDB ()
			{
				string filePath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"..\App_Data\LoopRec.sqlite"));
				FileInfo fi = new FileInfo(filePath);
				// The schema is created only when the file is missing or has zero length. An
				// existing file is used as it is.
				bool newfile = !fi.Exists || fi.Length == 0;

				connStr = "Data Source=" + filePath;

				if (newfile)
				{
					using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(connStr))
					{
						conn.Open();

						// The whole schema is built in one transaction, so a failure leaves no
						// partial tables committed.
						using (var tran = conn.BeginTransaction())
						{
							using (var cmd = conn.CreateCommand())
							{
								// create T_Configuration
								cmd.CommandText = "CREATE TABLE [T_Configuration] ([id] integer PRIMARY KEY NOT NULL,[name] text NOT NULL,[value] text NOT NULL);";
								cmd.ExecuteNonQuery();

								// Records the schema revision as "1.0" in the configuration table.
								cmd.CommandText = "INSERT INTO [T_Configuration] ([name],[value]) VALUES (@name,@value);";
								cmd.Parameters.Add("@name", System.Data.DbType.String).Value = "database_revision";
								cmd.Parameters.Add("@value", System.Data.DbType.String).Value = "1.0";
								cmd.ExecuteNonQuery();                               				

								// create T_Export
								cmd.CommandText = "CREATE TABLE [T_Export] ([id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,[start_time] text NOT NULL,[end_time] text,[slot] int NOT NULL,[content_name] text NOT NULL,[state] text NOT NULL,[file_path] text NOT NULL,[file_temp] text NOT NULL,[date_time] text NOT NULL,[length] int NOT NULL,[rate] int NOT NULL,[progress] int NOT NULL);";
								cmd.ExecuteNonQuery();

								// create T_ExportedFile
								cmd.CommandText = "CREATE TABLE [T_ExportedFile] ([id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,[export_id] integer NOT NULL,[file_path] text NOT NULL,[date_time] text NOT NULL,CONSTRAINT [FK_T_ExportedFile_export_id_T_Export_id] FOREIGN KEY ([export_id]) REFERENCES [T_Export] ([id]) ON DELETE CASCADE);";
								cmd.ExecuteNonQuery();

								// create T_PostProcess
								cmd.CommandText = "CREATE TABLE [T_PostProcess] ([id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,[export_id] integer NOT NULL,[post_process_id] integer,[state] text NOT NULL,[type] text NOT NULL,[error_message] text,[file_path] text,[file_temp] text,[rate] int NOT NULL,[progress] int NOT NULL,CONSTRAINT [FK_T_PostProcess_export_id_T_Export_id] FOREIGN KEY ([export_id]) REFERENCES [T_Export] ([id]) ON DELETE CASCADE,CONSTRAINT [FK_T_PostProcess_post_process_id_T_PostProcess_id] FOREIGN KEY ([post_process_id]) REFERENCES [T_postProcess] ([id]) ON DELETE CASCADE);";
								cmd.ExecuteNonQuery();

								// create T_PostProcessParam
								cmd.CommandText = "CREATE TABLE [T_PostProcessParam] ([id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,[post_process_id] integer NOT NULL,[name] text NOT NULL,[value] text NOT NULL,CONSTRAINT [FK_T_PostProcessParam_post_process_id_T_PostProcess_id] FOREIGN KEY ([post_process_id]) REFERENCES [T_postProcess] ([id]) ON DELETE CASCADE);";
								cmd.ExecuteNonQuery();

								// create trigger DELETE_T_Export
								cmd.CommandText = "CREATE TRIGGER [DELETE_T_Export] BEFORE DELETE ON [T_Export] FOR EACH ROW BEGIN DELETE FROM [T_ExportedFile] WHERE [T_ExportedFile].[export_id] = [OLD].[id];DELETE FROM [T_PostProcess] WHERE [T_PostProcess].[export_id] = [OLD].[id];END;";
								cmd.ExecuteNonQuery();

								// create trigger DELETE_T_PostProcess
								cmd.CommandText = "CREATE TRIGGER [DELETE_T_PostProcess] BEFORE DELETE ON [T_PostProcess] FOR EACH ROW BEGIN DELETE FROM [T_PostProcessParam] WHERE [T_PostProcessParam].[post_process_id] = [OLD].[id];END;";
								cmd.ExecuteNonQuery();

								tran.Commit();
							}
						}
					}
				}
			}

			public List<ExportInfo> SelectExport ()
			{
				// Reads every export row, then its exported files and its top-level post-processes
				// (post_process_id IS NULL). Rows with a null id are skipped, and a missing slot
				// becomes -1.
				List<ExportInfo> xs = new List<ExportInfo> ();
				using (SQLiteConnection conn = new SQLiteConnection (connStr)) {
					conn.Open ();
					using (var tran = conn.BeginTransaction ()) {
						using (SQLiteCommand cmd = conn.CreateCommand ()) {
							cmd.CommandText = "SELECT * FROM [T_Export];";
							using (DataReader r = new DataReader (cmd.ExecuteReader ())) {
								while (r.Read ()) {
									long? id = r.GetInt64 ("id");
									if (id != null) {
										ExportInfo i = new ExportInfo {
											id = id.Value,
											startTime = r.GetString ("start_time"),
											endTime = r.GetString ("end_time"),
											slot = r.GetInt32 ("slot", -1).Value,
											contentName = r.GetString ("content_name"),
											state = r.GetString ("state"),
											filePath = r.GetString ("file_path"),
											fileTemp = r.GetString ("file_temp"),
											dateTime = r.GetString ("date_time"),
											length = r.GetInt32 ("length"),
											rate = r.GetInt32 ("rate"),
											progress = r.GetInt32 ("progress"),
											count = 0
										};
										xs.Add (i);
									}
								}
							}

							// The same command is reused with new text for each query. The
							// parameters are added once and only their values change.
							cmd.Parameters.Add ("@export_id", System.Data.DbType.Int64);
							cmd.Parameters.Add ("@post_process_id", System.Data.DbType.Int64);

							foreach (ExportInfo i in xs) {
								cmd.Parameters ["@export_id"].Value = i.id;

								cmd.CommandText = "SELECT * FROM [T_ExportedFile] WHERE [export_id]=@export_id;";
								int count = 0;
								using (DataReader r = new DataReader (cmd.ExecuteReader ())) {
									while (r.Read ()) {
										string path = r.GetString ("file_path");
										string time = r.GetString ("date_time");
										if (path.IsNullOrEmpty () == false && time.IsNullOrEmpty () == false) {
											if (i.exportedPaths == null)
												i.exportedPaths = new List<string> ();
											if (i.exportedDateTimes == null)
												i.exportedDateTimes = new List<string> ();
											i.exportedPaths.Add (path);
											i.exportedDateTimes.Add (time);
											count++;
										}
									}
								}
								// The count is the number of file rows with both a path and a
								// time, so it always equals the lengths of the two lists.
								i.count = count;

								cmd.CommandText = "SELECT * FROM [T_PostProcess] WHERE [export_id]=@export_id AND [post_process_id] IS NULL;";
								SelectPostProcess (cmd, ref i.postProcesses);
							}
						}
					}
				}
				return xs;
			}

			private void SelectPostProcess (SQLiteCommand cmd, ref List<PostProcess> pps)
			{
				// A whole level is read, and its reader closed, before any nested query reuses the
				// same command. @post_process_id is set again just before each query, so recursion
				// does not upset the outer level.
				using (DataReader r = new DataReader (cmd.ExecuteReader ())) {
					while (r.Read ()) {
						long? id = r.GetInt64 ("id");
						if (id != null) {
							PostProcess pp = new PostProcess {
								id = id.Value, state = r.GetString ("state"), type = r.GetString ("type"),
								errorMessage = r.GetString ("error_message"), filePath = r.GetString ("file_path"),
								fileTemp = r.GetString ("file_temp"), rate = r.GetInt32 ("rate"), progress = r.GetInt32 ("progress")
							};
							if (pps == null)
								pps = new List<PostProcess> ();
							pps.Add (pp);
						}
					}
				}

				if (pps != null)
					foreach (PostProcess i in pps) {
						cmd.Parameters ["@post_process_id"].Value = i.id;

						cmd.CommandText = "SELECT * FROM [T_PostProcessParam] WHERE [post_process_id]=@post_process_id;";
						using (DataReader r = new DataReader (cmd.ExecuteReader ())) {
							while (r.Read ()) {
								string name = r.GetString ("name");
								string value = r.GetString ("value");
								if (name != null && value != null) {
									if (i.param == null)
										i.param = new List<PostProcess.Param> ();
									i.param.Add (new PostProcess.Param { name = name, value = value });
								}
							}
						}

						cmd.CommandText = "SELECT * FROM [T_PostProcess] WHERE [export_id]=@export_id AND [post_process_id]=@post_process_id;";
						// Recursion down the tree ends when a node has no child rows.
						SelectPostProcess (cmd, ref i.children);
					}
			}

			public bool InsertExport (ExportInfo export)
			{
				// Inserts the export, its files and its post-process tree in one transaction and
				// fills in the new ids. An early false return skips Commit, so disposing the
				// transaction rolls back everything written so far.
				if (export == null)
					return false;

				using (SQLiteConnection conn = new SQLiteConnection (connStr)) {
					conn.Open ();
					using (var tran = conn.BeginTransaction ()) {
						using (var cmd = new InsertCommand (conn, "T_Export")) {
							cmd.Add ("start_time", export.startTime, "", null, true);
							cmd.Add ("end_time", export.endTime, "", null, true);
							cmd.Add ("slot", export.slot, -1, null, true);
							cmd.Add ("content_name", export.contentName, "", null, true);
							cmd.Add ("state", export.state, "", null, true);
							cmd.Add ("file_path", export.filePath, "", null, true);
							cmd.Add ("file_temp", export.fileTemp, "false", null, true);
							cmd.Add ("date_time", export.dateTime, "", null, true);
							cmd.Add ("length", export.length, 0, null, true);
							cmd.Add ("rate", export.rate, 0, null, true);
							cmd.Add ("progress", export.progress, 0, null, true);
							if (cmd.Execute () != 1)
								return false;
							// The new row id is written back into the caller's object, which is
							// how StartLoopRecExport's info gets its id.
							export.id = conn.LastInsertRowId;
						}

						// Exported files are written only when both lists exist and have the same
						// length.
						if (export.exportedPaths != null && export.exportedDateTimes != null && export.exportedPaths.Count == export.exportedDateTimes.Count) {
							int count = export.exportedPaths.Count;
							for (int i = 0; i < count; i++) {
								using (var cmd = new InsertCommand (conn, "T_ExportedFile")) {
									cmd.Add ("export_id", export.id, null, null, true);
									cmd.Add ("file_path", export.exportedPaths [i], "", null, true);
									cmd.Add ("date_time", export.exportedDateTimes [i], "", null, true);
									if (cmd.Execute () != 1)
										return false;
								}
							}
						}

						if (export.postProcesses != null)
							foreach (PostProcess pp in export.postProcesses)
								InsertPostProcess (conn, export.id, null, pp);

						tran.Commit ();
					}
				}
				return true;
			}

			private bool InsertPostProcess (SQLiteConnection conn, long export_id, long? post_process_id, PostProcess pp)
			{
				// Inserts depth-first: the parent row comes first, so its id can serve as its
				// children's post_process_id, and pp.id is filled in for later UpdatePostProcess
				// calls.
				using (var cmd = new InsertCommand (conn, "T_PostProcess")) {
					cmd.Add ("export_id", export_id, null, null, true);
					cmd.Add ("post_process_id", post_process_id, null, null, true);
					cmd.Add ("state", pp.state, null, null, true);
					cmd.Add ("type", pp.type, null, null, true);
					cmd.Add ("error_message", pp.errorMessage, null, null, true);
					cmd.Add ("file_path", pp.filePath, null, null, true);
					cmd.Add ("file_temp", pp.fileTemp, null, null, true);
					cmd.Add ("rate", pp.rate, null, null, true);
					cmd.Add ("progress", pp.progress, null, null, true);
					if (cmd.Execute () != 1)
						return false;
					pp.id = conn.LastInsertRowId;
				}

				if (pp.param != null)
					foreach (PostProcess.Param p in pp.param)
						using (var cmd = new InsertCommand (conn, "T_PostProcessParam")) {
							cmd.Add ("post_process_id", pp.id, null, null, true);
							cmd.Add ("name", p.name, "", null, true);
							cmd.Add ("value", p.value, "", null, true);
							if (cmd.Execute () != 1)
								return false;
						}

				if (pp.children != null)
					foreach (PostProcess i in pp.children)
						if (InsertPostProcess (conn, export_id, pp.id, i) == false)
							return false;

				return true;
			}


			public bool UpdateExport (ExportInfo export)
			{
				// Updates the export row by id, then matches its T_ExportedFile rows to the lists.
				// Existing rows are reused in the order the query returns them, extra entries are
				// inserted, and leftover rows are deleted.
				if (export == null)
					return false;

				using (SQLiteConnection conn = new SQLiteConnection (connStr)) {
					conn.Open ();
					using (var tran = conn.BeginTransaction ()) {
						using (var cmd = new UpdateCommand (conn, "T_Export")) {
							cmd.Add ("start_time", export.startTime, null, true);
							cmd.Add ("end_time", export.endTime, null, true);
							cmd.Add ("slot", export.slot, null, true);
							cmd.Add ("content_name", export.contentName, null, true);
							cmd.Add ("state", export.state, null, true);
							cmd.Add ("file_path", export.filePath, null, true);
							cmd.Add ("file_temp", export.fileTemp, null, true);
							cmd.Add ("date_time", export.dateTime, null, true);
							cmd.Add ("length", export.length, null, true);
							cmd.Add ("rate", export.rate, null, true);
							cmd.Add ("progress", export.progress, null, true);
							cmd.Filter ("id", export.id);
							if (cmd.Execute () != 1)
								return false;
						}

						Queue<long> ids = new Queue<long> ();
						using (SQLiteCommand cmd = conn.CreateCommand ()) {
							cmd.CommandText = "SELECT id FROM [T_ExportedFile] WHERE [export_id]=@export_id;";
							cmd.Parameters.Add ("@export_id", System.Data.DbType.Int64).Value = export.id;
							using (DataReader r = new DataReader (cmd.ExecuteReader ())) {
								while (r.Read ()) {
									long? id = r.GetInt64 ("id");
									if (id != null)
										ids.Enqueue (id.Value);
								}
							}
						}

						// For example, with 3 stored rows and 2 paths, two rows are updated and
						// one is deleted. With 1 row and 3 paths, one is updated and two are
						// inserted. Entries where the path or time is null are skipped.
						if (export.exportedPaths != null && export.exportedDateTimes != null && export.exportedPaths.Count == export.exportedDateTimes.Count) {
							int count = export.exportedPaths.Count;
							for (int i = 0; i < count; i++) {
								if (export.exportedPaths [i] == null || export.exportedDateTimes [i] == null)
									continue;
								if (0 < ids.Count)
									using (var cmd = new UpdateCommand (conn, "T_ExportedFile")) {
										cmd.Add ("file_path", export.exportedPaths [i], null, true);
										cmd.Add ("date_time", export.exportedDateTimes [i], null, true);
										cmd.Filter ("id", ids.Dequeue ());
										if (cmd.Execute () != 1)
											return false;
									}
								else
									using (var cmd = new InsertCommand (conn, "T_ExportedFile")) {
										cmd.Add ("export_id", export.id, null, null, true);
										cmd.Add ("file_path", export.exportedPaths [i], null, null, true);
										cmd.Add ("date_time", export.exportedDateTimes [i], null, null, true);
										if (cmd.Execute () != 1)
											return false;
									}
							}
						}

						while (0 < ids.Count)
							using (SQLiteCommand cmd = conn.CreateCommand ()) {
								cmd.CommandText = "DELETE FROM [T_ExportedFile] WHERE [id]=@id;";
								cmd.Parameters.Add ("@id", System.Data.DbType.Int64).Value = ids.Dequeue ();
								if (cmd.ExecuteNonQuery () != 1)
									return false;
							}

						tran.Commit ();
					}
				}
				return true;
			}

			public bool UpdatePostProcess (PostProcess pp)
			{
				// Updates a post-process row by id, then matches its param rows the same way
				// UpdateExport matches exported files. Children are not touched here.
				if (pp == null)
					return false;

				using (SQLiteConnection conn = new SQLiteConnection (connStr)) {
					conn.Open ();
					using (var tran = conn.BeginTransaction ()) {
						using (var cmd = new UpdateCommand (conn, "T_PostProcess")) {
							cmd.Add ("state", pp.state, null, true);
							cmd.Add ("type", pp.type, null, true);
							cmd.Add ("error_message", pp.errorMessage, null, true);
							cmd.Add ("file_path", pp.filePath, null, true);
							cmd.Add ("file_temp", pp.fileTemp, null, true);
							cmd.Add ("rate", pp.rate, null, true);
							cmd.Add ("progress", pp.progress, null, true);
							cmd.Filter ("id", pp.id);
							if (cmd.Execute () != 1)
								return false;
						}

						Queue<long> ids = new Queue<long> ();
						using (SQLiteCommand cmd = conn.CreateCommand ()) {
							cmd.CommandText = "SELECT id FROM [T_PostProcessParam] WHERE [post_process_id]=@post_process_id;";
							cmd.Parameters.Add ("@post_process_id", System.Data.DbType.Int64).Value = pp.id;
							using (DataReader r = new DataReader (cmd.ExecuteReader ())) {
								while (r.Read ()) {
									long? id = r.GetInt64 ("id");
									if (id != null)
										ids.Enqueue (id.Value);
								}
							}
						}

						if (pp.param != null)
							for (int i = 0; i < pp.param.Count; i++) {
								// Null params are skipped without using up a stored row.
								if (pp.param [i] == null)
									continue;
								if (0 < ids.Count)
									using (var cmd = new UpdateCommand (conn, "T_PostProcessParam")) {
										cmd.Add ("name", pp.param [i].name, null, true);
										cmd.Add ("value", pp.param [i].value, null, true);
										cmd.Filter ("id", ids.Dequeue ());
										if (cmd.Execute () != 1)
											return false;
									}
								else
									using (var cmd = new InsertCommand (conn, "T_PostProcessParam")) {
										cmd.Add ("post_process_id", pp.id, null, null, true);
										cmd.Add ("name", pp.param [i].name, null, null, true);
										cmd.Add ("value", pp.param [i].value, null, null, true);
										if (cmd.Execute () != 1)
											return false;
									}
							}

						while (0 < ids.Count)
							using (SQLiteCommand cmd = conn.CreateCommand ()) {
								cmd.CommandText = "DELETE FROM [T_PostProcessParam] WHERE [id]=@id;";
								cmd.Parameters.Add ("@id", System.Data.DbType.Int64).Value = ids.Dequeue ();
								if (cmd.ExecuteNonQuery () != 1)
									return false;
							}

						tran.Commit ();
					}
				}
				return true;
			}

			public bool DeleteExport (long id)
			{
				// Returns false when no row has this id. The triggers remove the export's child
				// rows in the same delete.
				using (SQLiteConnection conn = new SQLiteConnection (connStr)) {
					conn.Open ();
					using (var tran = conn.BeginTransaction ()) {
						using (SQLiteCommand cmd = conn.CreateCommand ()) {
							cmd.CommandText = "DELETE FROM [T_Export] WHERE [id]=@id;";
							cmd.Parameters.Add ("@id", System.Data.DbType.Int64).Value = id;
							if (cmd.ExecuteNonQuery () == 0)
								return false;
							tran.Commit ();
						}
					}
				}
				return true;
			}
		
		}
	}
}
