/*
 * Converts issue definitions between WatchesDB records and XML-serializable objects. The Create
 * methods read records from WatchesDB through IpcObjectSingleton and build a tree of these
 * objects, passing a decremented expand value to each child so that nodes past the requested depth
 * carry only their href. Insert and Update go the other way: MakeIssueDefinition flattens the XML
 * fields into one IssueDefinition record before it is sent. Delete passes only the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SELREVIO;
using SELREVIO.ipc;

namespace SELREVIO.version_1_1.control.monitoring {
	[Serializable]
	[ThisXmlRoot("issue_definitions")]
	public class issue_definitions_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlElement] public List<issue_definition_t> issue_definition;

		///	<summary>Retrives IssueDefinition objects from WatchesDB, generate from them issue_definitions_t object.</summary>
		public static issue_definitions_t Create( string path, int expand ) {
			// The old value is compared before the decrement. With expand 1, the list is filled
			// and each definition gets 0, which is still expanded; its conditions then get -1 and
			// hold only an href.
			if( expand-- < 0 ) return new issue_definitions_t { href = path };

			var x = new issue_definitions_t {};
			foreach( var i in IpcObjectSingleton<WatchesDB>.instance.SelectIssueDefinitions() ) {
				// The list is created only on the first record, so an empty selection leaves
				// issue_definition null.
				if( x.issue_definition == null ) x.issue_definition = new List<issue_definition_t>();
				// Every child href is built from the same "issue_definition/" suffix on the list
				// path.
				x.issue_definition.Add( issue_definition_t.Create( path.AppendIf( "issue_definition/" ), expand, i ) );
			}
			return x;
		}
	}
	[Serializable]
	[ThisXmlRoot("issue_definition")]
	public class issue_definition_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlAttribute] public string enabled;
		[ThisXmlElement] public name_t name;
		[ThisXmlElement] public caption_t caption;
		[ThisXmlElement] public description_t description;
		[ThisXmlElement] public description_at_recovery_t description_at_recovery;
		[ThisXmlElement] public detection_count_t detection_count;
		[ThisXmlElement] public conditions_t conditions;

		///	<summary>Retrives IssueDefinition objects from WatchesDB by its name, generate issue_definition_t object wich refers the specified IssueDefinition object.</summary>
		public static issue_definition_t Create( string path, int expand, string name ) {
			// There is no decrement here, because the overload called below decrements once
			// itself.
			if( expand < 0 ) return new issue_definition_t { href = path };

			return issue_definition_t.Create( path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectIssueDefinition( name ) );
		}
		///	<summary>Creates object.</summary>
		public static issue_definition_t Create( string path, int expand, WatchesDB.IssueDefinition id ) {
			// A null record yields null rather than an href-only node, so an unknown name returns
			// null.
			if( id == null ) return null;
			if( expand-- < 0 ) return new issue_definition_t { href = path };

			return new issue_definition_t {
				enabled = id.enabled,
				name = id.name == null ? null : name_t.Create( id.name ),
				caption = id.caption == null ? null : caption_t.Create( id.caption ),
				description = id.description == null ? null : description_t.Create( id.description ),
				description_at_recovery = id.description_at_recovery == null ? null : description_at_recovery_t.Create( id.description_at_recovery ),
				detection_count = !id.detection_count.HasValue ? null : detection_count_t.Create( id.detection_count.Value ),
				conditions = id.conditions == null ? null : conditions_t.Create( path.AppendIf( "conditions/" ), expand, id ),
			};
		}

		///	<summary>Insert in client process. Conversion is performed in the client process.</summary>
		public void Insert() { IpcObjectSingleton<WatchesDB>.instance.InsertIssueDefinition( MakeIssueDefinition() ); }
		///	<summary>Update in client process. Conversion is performed in the client process.</summary>
		public void Update( string name ) { IpcObjectSingleton<WatchesDB>.instance.UpdateIssueDefinition( MakeIssueDefinition(), name ); }
		///	<summary>Delete in client process.</summary>
		public static void Delete( string name ) { IpcObjectSingleton<WatchesDB>.instance.DeleteIssueDefinition( name ); }

		public WatchesDB.IssueDefinition MakeIssueDefinition() {
			var i = new WatchesDB.IssueDefinition {
				enabled = enabled,
			};

			// Each element that is absent in the XML becomes null in the record, not an empty
			// string.
			i.name = name == null ? null : name.text.TryString();
			i.caption = caption == null ? null : caption.text.TryString();
			i.description = description == null ? null : description.text.TryString();
			i.description_at_recovery = description_at_recovery == null ? null : description_at_recovery.text.TryString();
			i.detection_count = detection_count == null ? (int?)null : detection_count.text;

			// Only the conditions' assessment_policy is copied into the record's condition_policy.
			i.condition_policy = conditions == null ? null : conditions.assessment_policy;
			return i;
		}
	}

	[Serializable]
	[ThisXmlRoot("name")]
	public class name_t {
		/// <summary>
		/// XmlText makes the name the element's text content rather than a child element.
		/// </summary>
		[System.Xml.Serialization.XmlText] public string text;
		///	<summary>Creates instance.</summary>
		public static name_t Create( string name ) { return new name_t { text = name }; }
	}
}
