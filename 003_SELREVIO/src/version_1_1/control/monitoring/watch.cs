using System;
using System.Collections.Generic;
using System.Linq;
using SELREVIO;
using SELREVIO.ipc;
using UnitConvertExtension = SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.control.monitoring {
	///	<summary>
	///	<formalPara>monitoring/watches temp.</formalPara>
	///	<para>This is a temporary implementation for the current development release of the API.</para>
	///	</summary>
	[Serializable]
	[ThisXmlRoot("watches")]
	public class watches_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlElement] public List<watch_t> watch;

		///	<summary>Retrieves all watch objects in WatchesDB and make up watches_t object.</summary>
		public static watches_t Create( string path, int expand ) {
			// A negative expand gives only the href. Otherwise expand is decremented once here, so
			// at expand 0 every watch comes back as an href stub.
			if( expand-- < 0 ) return new watches_t { href = path };

			var w = IpcObjectSingleton<WatchesDB>.instance.SelectWatches();
			var x = new watches_t {};
			foreach( var i in w ) {
				// The list is created on the first entry, so with no watches the watch element is
				// left out rather than serialized empty.
				if( x.watch == null ) x.watch = new List<watch_t>();
				x.watch.Add( watch_t.Create( path.AppendIf( "watch/" ), expand, i ) );
			}

			return x;
		}
	}

	///	<summary>
	///	<formalPara>monitoring/watch_t temp.</formalPara>
	///	<para>This is a temporary implementation for the current development release of the API.</para>
	///	</summary>
	[Serializable]
	[ThisXmlRoot("watch")]
	public class watch_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlElement] public address_t address;
		[ThisXmlElement] public type_t type;
		[ThisXmlElement] public caption_t caption;
		[ThisXmlElement] public description_t description;
		[ThisXmlElement] public user_name_t user_name;
		[ThisXmlElement] public password_t password;
		[ThisXmlElement] public log_t log;
		[ThisXmlElement] public status_t status;
		[ThisXmlElement] public limitation_t limitation;

		///	<summary>Retrieves Watch info and narrows the return value if requested.</summary>
		public static watch_t Create( string path, int expand, string address ) {
			// expand is checked here without decrementing, because the overload below does the
			// single decrement. A negative value never queries the database.
			if( expand < 0 ) return new watch_t { href = path };

			return watch_t.Create( path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectWatch( address ) );
		}

		///	<summary>Creates watch_t object in the monitoring domain from Watch object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static watch_t Create( string path, int expand, WatchesDB.Watch w ) {
			// A watch that does not exist yields null, not a stub.
			if( w == null ) return null;
			// Children get expand - 1. At expand 0, log, status and limitation come back as
			// href-only objects, or null where log or status is missing from the record. At 1 they
			// are filled in.
			if( expand-- < 0 ) return new watch_t { href = path };

			// The password is never returned, whatever expand is; it only travels inward through
			// MakeWatch.
			return new watch_t {
				address  = w.address == null ? null : address_t.Create( w.address ),
				type  = w.type == null ? null : type_t.Create( w.type ),
				caption  = w.caption == null ? null : caption_t.Create( w.caption ),
				description = w.description == null ? null : description_t.Create( w.description ),
				user_name = w.user_name == null ? null : user_name_t.Create( w.user_name ),
				password = null, // do not include password
				log = log_t.Create( path.AppendIf( "log/" ), expand, w ),
				status = status_t.Create( path.AppendIf( "status/" ), expand, w ),
				limitation = limitation_t.Create( path.AppendIf( "limitation/" ), expand, w ),
			};
		}
		///	<summary>Convert and make a WatchesDB.Watch object. Conversion is performed in the context of the client process.</summary>
		public WatchesDB.Watch MakeWatch() {
			// Each absent element becomes null in the record. The limitation element is flattened
			// into three separate fields: time_slot_begin, time_slot_end and day_of_week. Interval
			// and timeout inside log and status reach the record in milliseconds.
			return new WatchesDB.Watch {
				address = address == null ? null : address.text.TryString(),
				caption = caption == null ? null : caption.text.TryString(),
				description = description == null ? null : description.text.TryString(),
				user_name = user_name == null ? null : user_name.text.TryString(),
				password = password == null ? null : password.text.TryString(),
				log = log == null ? null : log.MakeWatchLog(),
				status = status == null ? null : status.MakeWatchStatus(),
				time_slot_begin = limitation == null ? null : limitation.timeSlotBegin,
				time_slot_end = limitation == null ? null : limitation.timeSlotEnd,
				day_of_week = limitation == null ? null : limitation.dayOfWeek,
				type = type == null ? null : type.text.TryString(),
			};
		}
		///	<summary>Insert in client process. Conversion is performed in the client process.</summary>
		public void Insert() { IpcObjectSingleton<WatchesDB>.instance.InsertWatch( MakeWatch() ); }
		///	<summary>Update in client process. Conversion is performed in the client process.</summary>
		public void Update( string address_ ) { IpcObjectSingleton<WatchesDB>.instance.UpdateWatch( MakeWatch(), address_ ); }
		///	<summary>Delete in client process.</summary>
		public static void Delete( string address_ ) { IpcObjectSingleton<WatchesDB>.instance.DeleteWatch( address_ ); }
	}

	///	<summary>Represents monitoring log setting.</summary>
	[Serializable]
	[ThisXmlRoot("log")]
	public class log_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlAttribute] public string enabled;
		[ThisXmlElement] public interval_t interval;
		[ThisXmlElement] public timeout_t timeout;
		[ThisXmlElement] public lines_t lines;

		///	<summary>Retrieves Watch info and narrows the return value if requested.</summary>
		public static log_t Create( string path, int expand, string address ) {
			if( expand < 0 ) return new log_t { href = path };

			return log_t.Create( path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectWatch( address ) );
		}
		///	<summary>Creates log_t object in the monitoring domain from Watch object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static log_t Create( string path, int expand, WatchesDB.Watch w ) {
			// A watch without log settings yields null here, so no log element appears, not even
			// as a stub.
			if( w == null || w.log == null ) return null;
			if( expand-- < 0 ) return new log_t { href = path };

			// Database values are milliseconds and always go out with unit "msec". For example, a
			// stored interval of 1500 becomes an interval with unit "msec" and text 1500.
			return new log_t {
				enabled = w.log.enabled,
				interval = !w.log.interval.HasValue ? null : interval_t.Create( "msec", w.log.interval.Value ),
				timeout = !w.log.timeout.HasValue ? null : timeout_t.Create( "msec", w.log.timeout.Value ),
				lines = !w.log.lines.HasValue ? null : lines_t.Create( w.log.lines.Value ),
			};
		}

		///	<summary>Convert and make a WatchesDB.Watch.Log object. Conversion is performed in the client process.</summary>
		public WatchesDB.Watch.Log MakeWatchLog() {
			// interval and timeout are converted to milliseconds from whatever unit the request
			// named; lines is passed through unchanged.
			return new WatchesDB.Watch.Log {
				enabled = enabled,
				interval = this.interval == null ? null : (int?)this.interval.millisec,
				timeout = this.timeout == null ? null : (int?)this.timeout.millisec,
				lines = lines == null ? null : (int?)lines.text,
			};
		}

		///	<summary>Accepts sparse update (only log element requested).</summary>
		public void Update( string address ) {
			// Only log is set on this Watch; every other field stays null, so the update carries
			// just the log settings.
			var w = new WatchesDB.Watch { log = MakeWatchLog() };
			IpcObjectSingleton<WatchesDB>.instance.UpdateWatch( w, address );
		}
	}
	/// <summary>
	/// text is a whole count in the unit named by the unit attribute. millisec converts it on each
	/// read, and that converted value is what gets stored.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("interval")]
	public class interval_t {
		[ThisXmlAttribute] public string unit;
		[System.Xml.Serialization.XmlText] public int text;
		///	<summary>Creates interval_t object.</summary>
		public static interval_t Create( string unit, int interval ) { return new interval_t { unit = unit, text = interval }; }
		///	<summary>Converts right value as specified unit of unit into msec.</summary>
		public int millisec { get { return UnitConvertExtension.UnitConvert( text, unit, "msec" ); } }
	}
	/// <summary>
	/// Same shape and conversion as interval_t.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("timeout")]
	public class timeout_t {
		[ThisXmlAttribute] public string unit;
		[System.Xml.Serialization.XmlText] public int text;
		///	<summary>Creates timeout_t object.</summary>
		public static timeout_t Create( string unit, int timeout ) { return new timeout_t { unit = unit, text = timeout }; }
		///	<summary>Converts right value as specified unit of unit into msec.</summary>
		public int millisec { get { return UnitConvertExtension.UnitConvert( text, unit, "msec" ); } }
	}
	/// <summary>
	/// A plain count with no unit, stored unchanged.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("lines")]
	public class lines_t {
		[System.Xml.Serialization.XmlText] public int text;
		///	<summary>Creates lines_t object.</summary>
		public static lines_t Create( int lines ) { return new lines_t { text = lines }; }
	}

	[Serializable]
	[ThisXmlRoot("status")]
	public class status_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlAttribute] public string enabled;
		[ThisXmlElement] public interval_t interval;
		[ThisXmlElement] public timeout_t timeout;

		///	<summary>Retrieves Watch info and narrows the return value if requested.</summary>
		public static status_t Create( string path, int expand, string address ) {
			if( expand < 0 ) return new status_t { href = path };

			return status_t.Create( path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectWatch( address ) );
		}
		///	<summary>Creates status_t object in the monitoring domain from Watch object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static status_t Create( string path, int expand, WatchesDB.Watch w ) {
			// A watch without status settings yields null, so no status element appears, not even
			// as a stub.
			if( w == null || w.status == null ) return null;
			if( expand-- < 0 ) return new status_t { href = path };

			// As for log, database values are milliseconds and go out with unit "msec".
			return new status_t {
				enabled = w.status.enabled,
				interval = !w.status.interval.HasValue ? null : interval_t.Create( "msec", w.status.interval.Value ),
				timeout = !w.status.timeout.HasValue ? null : timeout_t.Create( "msec", w.status.timeout.Value ),
			};
		}

		///	<summary>Convert and make a WatchesDB.Watch.Status object. Conversion is performed in the client process.</summary>
		public WatchesDB.Watch.Status MakeWatchStatus() {
			return new WatchesDB.Watch.Status {
				enabled = enabled,
				interval = this.interval == null ? null : (int?)this.interval.millisec,
				timeout = this.timeout == null ? null : (int?)this.timeout.millisec,
			};
		}

		///	<summary>Accepts sparse update (only status element requested).</summary>
		public void Update( string address ) {
			// Only status is set on this Watch; every other field stays null, so the update
			// carries just the status settings.
			var w = new WatchesDB.Watch { status = MakeWatchStatus() };
			IpcObjectSingleton<WatchesDB>.instance.UpdateWatch( w, address );
		}
	}

	///	<summary>Represents limitation elements.</summary>
	[Serializable]
	[ThisXmlRoot("limitation")]
	public class limitation_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlElement] public time_slot_t time_slot;
		[ThisXmlElement] public day_of_the_week_t day_of_the_week;

		///	<summary>Creates limitation_t object in the monitoring domain from Watch object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static limitation_t Create( string path, int expand, WatchesDB.Watch w ) {
			// Unlike log and status, a limitation element is built for every existing watch, even
			// when none of its schedule fields has a value.
			if( w == null ) return null;
			if( expand-- < 0 ) return new limitation_t { href = path };

			// Both children are always present here; their contents depend on which schedule
			// fields the record holds.
			return new limitation_t {
				time_slot = time_slot_t.Create( path.AppendIf( "time_slot/" ), expand, w ),
				day_of_the_week = day_of_the_week_t.Create( path.AppendIf( "day_of_the_week/" ), expand, w ),
			};
		}

		///	<summary>Retrives and returns limitation value of limitation_t object.</summary>
		public int? timeSlotBegin { get { return time_slot == null ? (int?)null : time_slot.beginSec; } }
		///	<summary>Retrives and returns limitation value of limitation_t object.</summary>
		public int? timeSlotEnd { get { return time_slot == null ? (int?)null : time_slot.endSec; } }
		///	<summary>Retrives and returns limitation value of limitation_t object.</summary>
		public WatchesDB.Watch.DayOfWeek? dayOfWeek { get { return day_of_the_week == null ? (WatchesDB.Watch.DayOfWeek?)null : day_of_the_week.flags; } }
	}

	///	<summary>Represents time_slot </summary>
	[Serializable]
	[ThisXmlRoot("time_slot")]
	public class time_slot_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlElement] public begin_t begin;
		[ThisXmlElement] public end_t end;

		///	<summary>Creates time_slot_t object in the monitoring domain from Watch object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static time_slot_t Create( string path, int expand, WatchesDB.Watch w ) {
			if( w == null ) return null;
			if( expand-- < 0 ) return new time_slot_t { href = path };

			// begin and end are each null when the record has no value for them, so a time slot
			// can carry either bound alone.
			return new time_slot_t {
				begin = begin_t.Create( w.time_slot_begin ),
				end = end_t.Create( w.time_slot_end ),
			};
		}

		///	<summary>Returns beginSec value of time_slot_t object.</summary>
		public int? beginSec { get { return begin == null ? (int?)null : begin.seconds; } }
		///	<summary>Returns endSec value of time_slot_t object.</summary>
		public int? endSec { get { return end == null ? (int?)null : end.seconds; } }
	}
	///	<summary>Represents begin element.</summary>
	[Serializable]
	[ThisXmlRoot("begin")]
	public class begin_t {
		[System.Xml.Serialization.XmlText] public string text;

		///	<summary>Creates begin_t object.</summary>
		public static begin_t Create( int? begin ) {
			// The record holds the bound as whole seconds, written out as a TimeSpan through
			// ToStringEx. For example, 3600 becomes a TimeSpan of one hour.
			if( begin.HasValue == false ) return null;
			return new begin_t { text = TimeSpan.FromSeconds( begin.Value ).ToStringEx() };
		}

		///	<summary>Retrives and returns seconds value of begin_t object.</summary>
		public int? seconds { get {
			// When FromStringEx returns no value, seconds is null. The cast to int drops any
			// fraction of a second, so 90.7 seconds is read as 90.
			var t = text.FromStringEx();
			return t.HasValue ? (int?)t.Value.TotalSeconds : (int?)null;
		} }
	}
	///	<summary>Represents end element.</summary>
	[Serializable]
	[ThisXmlRoot("end")]
	public class end_t {
		[System.Xml.Serialization.XmlText] public string text;

		///	<summary>Creates end_t object.</summary>
		public static end_t Create( int? end ) {
			// The record holds the bound as whole seconds, written out as a TimeSpan through
			// ToStringEx, the same as begin_t.
			if( end.HasValue == false ) return null;
			return new end_t { text = TimeSpan.FromSeconds( end.Value ).ToStringEx() };
		}

		///	<summary>Retrives and returns seconds value of end_t object.</summary>
		public int? seconds { get {
			// Same reading as begin_t: no parsed value gives null, and any fraction of a second is
			// dropped.
			var t = text.FromStringEx();
			return t.HasValue ? (int?)t.Value.TotalSeconds : (int?)null;
		} }
	}

	///	<summary>Represents day_of_the_week elements.</summary>
	[Serializable]
	[ThisXmlRoot("day_of_the_week")]
	public class day_of_the_week_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlElement] public sunday_t sunday;
		[ThisXmlElement] public monday_t monday;
		[ThisXmlElement] public tuesday_t tuesday;
		[ThisXmlElement] public wednesday_t wednesday;
		[ThisXmlElement] public thursday_t thursday;
		[ThisXmlElement] public friday_t friday;
		[ThisXmlElement] public saturday_t saturday;

		///	<summary>Creates day_of_the_week_t object in the monitoring domain from Watch object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static day_of_the_week_t Create( string path, int expand, WatchesDB.Watch w ) {
			if( w == null ) return null;
			if( expand-- < 0 ) return new day_of_the_week_t { href = path };

			// Every day is null when the record has no day_of_week value. Otherwise all seven are
			// present, each with enabled "true" or "false" from its own bit.
			return new day_of_the_week_t {
				sunday = sunday_t.Create( w.day_of_week ),
				monday = monday_t.Create( w.day_of_week ),
				tuesday = tuesday_t.Create( w.day_of_week ),
				wednesday = wednesday_t.Create( w.day_of_week ),
				thursday = thursday_t.Create( w.day_of_week ),
				friday = friday_t.Create( w.day_of_week ),
				saturday = saturday_t.Create( w.day_of_week ),
			};
		}

		///	<summary>Retrives and returns limitation value of day_of_the_week_t object.</summary>
		public WatchesDB.Watch.DayOfWeek? flags {
			get {
				// flags is never null. A day_of_the_week element with no day children, or with
				// every day disabled, yields 0, meaning no day. That differs from leaving
				// day_of_the_week out, where dayOfWeek stays null.
				var f = (WatchesDB.Watch.DayOfWeek)0;
				// An absent day element counts as disabled, the same as enabled "false".
				if( sunday != null && sunday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Sun;
				if( monday != null && monday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Mon;
				if( tuesday != null && tuesday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Tue;
				if( wednesday != null && wednesday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Wed;
				if( thursday != null && thursday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Thu;
				if( friday != null && friday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Fri;
				if( saturday != null && saturday.isEnabled ) f |= WatchesDB.Watch.DayOfWeek.Sat;
				return (WatchesDB.Watch.DayOfWeek?)f;
			}
		}
	}
	///	<summary>Represents sunday element.</summary>
	[Serializable]
	[ThisXmlRoot("sunday")]
	public class sunday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates sunday_t object.</summary>
		public static sunday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			// "true" only when the Sun bit is set; every other bit is ignored here.
			return new sunday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Sun) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Only an enabled value that CompareNoCase matches against "true" turns the day on; any
		/// other text leaves it off.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
	///	<summary>Represents monday element.</summary>
	[Serializable]
	[ThisXmlRoot("monday")]
	public class monday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates monday_t object.</summary>
		public static monday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			return new monday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Mon) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Same test as sunday_t.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
	///	<summary>Represents tuesday element.</summary>
	[Serializable]
	[ThisXmlRoot("tuesday")]
	public class tuesday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates tuesday_t object.</summary>
		public static tuesday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			return new tuesday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Tue) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Same test as sunday_t.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
	///	<summary>Represents wednesday element.</summary>
	[Serializable]
	[ThisXmlRoot("wednesday")]
	public class wednesday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates wednesday_t object.</summary>
		public static wednesday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			return new wednesday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Wed) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Same test as sunday_t.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
	///	<summary>Represents thursday element.</summary>
	[Serializable]
	[ThisXmlRoot("thursday")]
	public class thursday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates thursday_t object.</summary>
		public static thursday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			return new thursday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Thu) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Same test as sunday_t.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
	///	<summary>Represents friday element.</summary>
	[Serializable]
	[ThisXmlRoot("friday")]
	public class friday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates friday_t object.</summary>
		public static friday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			return new friday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Fri) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Same test as sunday_t.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
	///	<summary>Represents saturday element.</summary>
	[Serializable]
	[ThisXmlRoot("saturday")]
	public class saturday_t {
		[ThisXmlAttribute] public string enabled;

		///	<summary>Creates saturday_t object.</summary>
		public static saturday_t Create( WatchesDB.Watch.DayOfWeek? dow ) {
			if( dow.HasValue == false ) return null;
			return new saturday_t { enabled = (dow.Value & WatchesDB.Watch.DayOfWeek.Sat) != 0 ? "true" : "false" };
		}

		/// <summary>
		/// Same test as sunday_t.
		/// </summary>
		public bool isEnabled { get { return this.enabled.CompareNoCase( "true" ) == 0; } }
	}
}
