/*
 * Builds the filler settings from config: the file entry plus two enabled flags, each read by its
 * own Create from one shared table.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("filler")]
	public class filler_t
	{
		[ThisXmlAttribute()]
		public string href;
		
		[ThisXmlElement( Order = 0 )]
		public file_t file;
		[ThisXmlElement( Order = 1 )]
		public playbacked_on_error_t playbacked_on_error;
		[ThisXmlElement( Order = 2 )]
		public playbacked_on_free_time_t playbacked_on_free_time;
		
		public static filler_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			// The test reads expand before decrementing, so only a negative value returns an
			// href-only stub without touching config.
			if ( expand-- < 0 )
			{
				return new filler_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			filler_t result = new filler_t{
				file = file_t.Create( timer, accessor, config ),
				playbacked_on_error = playbacked_on_error_t.Create( timer, accessor, config ),
				playbacked_on_free_time = playbacked_on_free_time_t.Create( timer, accessor, config ),
			};
			// Without a file entry the whole filler is null, even when an enabled flag was found.
			if ( result.file != null )
			{
				return result;
			}
			return null;
		}
	}
}
