/*
 * Wraps the string form of config key channel.schedule_file as XML text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("schedule_file")]
	public class schedule_file_t
	{
		[XmlText]
		public string text;
		
		public static schedule_file_t Create( Timer timer, IAccessor accessor, Hashtable config )
		{
			// Config is fetched only when the caller passes none.
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			// A missing key yields null rather than an element with empty text.
			object obj = config[ "channel.schedule_file" ];
			if ( obj != null )
			{
				return new schedule_file_t{
					text = obj.ToString(),
				};
			}
			return null;
		}
	}
}
