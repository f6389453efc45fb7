/*
 * Builds the contents_transfer status node and its date leaves from the status Hashtable.
 * contents_transfer_t.Create follows the input_t pattern: it fetches the table first if none was
 * given and returns an href-and-health stub for a negative expand. Otherwise it reads health,
 * state and four time leaves, plus five file-list containers that each receive the decremented
 * expand and an href extended with their own segment. The date leaves parse their key's value and
 * pass it through ToLocalTimeIf.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.status
{
	//
	// contents_transfer
	//
	[Serializable]
	[ThisXmlRoot( "contents_transfer" )]
	public class contents_transfer_t
	{
		internal const string xpath = "/status/contents_transfer/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string health;
		[ThisXmlAttribute]
		public string state;
		[ThisXmlElement]
		public start_date_and_time_t start_date_and_time;
		[ThisXmlElement]
		public elapsed_time_t elapsed_time;
		[ThisXmlElement]
		public ending_date_and_time_t ending_date_and_time;
		[ThisXmlElement]
		public expected_ending_date_and_time_t expected_ending_date_and_time;
		[ThisXmlElement]
		public updated_files_t updated_files;
		[ThisXmlElement]
		public transfer_files_t transfer_files;
		[ThisXmlElement]
		public transferred_files_t transferred_files;
		[ThisXmlElement]
		public failed_files_t failed_files;
		[ThisXmlElement]
		public transferring_file_t transferring_file;
		public static contents_transfer_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, expand );
			}
			// A supplied or fetched table without the key "/status/contents_transfer/" means the
			// transfer node is absent.
			if( expand < 0 )
			{
				if( status != null && status[ xpath ] == null )
				{
					return null;
				}
				else
				{
					return new contents_transfer_t
					{
						href = path,
						health = status[ xpath + "@health" ].TryString() // @health is mandatory.
					};
				}
			}
			else
			{
				expand--;
				// elapsed_time is the only time leaf whose key is given by the caller; the three
				// date leaves use their own absolute xpath constants. The file-list containers
				// receive no xpath, only the path, expand and shared table.
				var target =
				new contents_transfer_t
				{
					health = status[ xpath + "@health" ].TryString(),
					state = status[ xpath + "@state" ].TryString(),
					start_date_and_time = start_date_and_time_t.Create( keeper, accessor, status ),
					elapsed_time = elapsed_time_t.Create( keeper, accessor, status, xpath + "elapsed_time" ),
					ending_date_and_time = ending_date_and_time_t.Create( keeper, accessor, status ),
					expected_ending_date_and_time = expected_ending_date_and_time_t.Create( keeper, accessor, status ),
					updated_files = updated_files_t.Create( path.AppendIf( "updated_files/" ), expand,
						keeper, accessor, status),
					transfer_files = transfer_files_t.Create( path.AppendIf( "transfer_files/" ), expand,
						keeper, accessor, status ),
					transferred_files = transferred_files_t.Create( path.AppendIf( "transferred_files/" ), expand,
						keeper, accessor, status ),
					failed_files = failed_files_t.Create( path.AppendIf( "failed_files/" ), expand,
						keeper, accessor, status ),
					transferring_file = transferring_file_t.Create( path.AppendIf( "transferring_file/" ), expand,
						keeper, accessor, status )
				};
				if( target.AllPublicMemberIsNull() ) { return null; }
				return target;
			}
		}
	}
	[Serializable]
	[ThisXmlRoot( "start_date_and_time" )]
	public class start_date_and_time_t
	{
		internal const string xpath = "/status/contents_transfer/start_date_and_time";
		[System.Xml.Serialization.XmlText]
		public DateTime text;
		/// <summary>
		/// Returns null both when the key is absent and when TryDateTime gives no value, because
		/// text is a non-nullable DateTime and cannot mark absence itself.
		/// </summary>
		public static start_date_and_time_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var temp = status[ xpath ];
			// ToString is applied before parsing, so whatever object is stored is parsed from its
			// string form.
			var temp_dt = temp == null ? null as DateTime? : temp.ToString().TryDateTime();
			if( temp_dt == null ) { return null; }
			return new start_date_and_time_t { text = temp_dt.Value.ToLocalTimeIf() };
		}
	}
	[Serializable]
	[ThisXmlRoot( "ending_date_and_time" )]
	public class ending_date_and_time_t
	{
		internal const string xpath = "/status/contents_transfer/ending_date_and_time";
		[System.Xml.Serialization.XmlText]
		public DateTime text;
		/// <summary>
		/// Uses the same parse-and-convert steps as start_date_and_time_t.Create, for the ending
		/// key.
		/// </summary>
		public static ending_date_and_time_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var temp = status[ xpath ];
			var temp_dt = temp == null ? null as DateTime? : temp.ToString().TryDateTime();
			if( temp_dt == null ) { return null; }
			return new ending_date_and_time_t { text = temp_dt.Value.ToLocalTimeIf() };
		}
	}
	[Serializable]
	[ThisXmlRoot( "expected_ending_date_and_time" )]
	public class expected_ending_date_and_time_t
	{
		internal const string xpath = "/status/contents_transfer/expected_ending_date_and_time";
		[System.Xml.Serialization.XmlText]
		public DateTime text;
		/// <summary>
		/// Uses the same parse-and-convert steps, for the expected ending key.
		/// </summary>
		public static expected_ending_date_and_time_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable status )
		{
			if( status == null )
			{
				status = accessor.GetStatus( keeper.remain, xpath, 0 );
			}
			var temp = status[ xpath ];
			var temp_dt = temp == null ? null as DateTime? : temp.ToString().TryDateTime();
			if( temp_dt == null ) { return null; }
			return new expected_ending_date_and_time_t { text = temp_dt.Value.ToLocalTimeIf() };
		}
	}
}
