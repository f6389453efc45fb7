/*
 * Wraps the string form of config key channel.filler.file as XML text, or returns null when the
 * key is absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("file")]
	public class file_t
	{
		[XmlText]
		public string text;
		
		public static file_t Create( Timer timer, IAccessor accessor, Hashtable config )
		{
			// Config is fetched only when none is passed, which lets filler_t share one table
			// across its parts.
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			object obj = config[ "channel.filler.file" ];
			if ( obj != null )
			{
				return new file_t{
					text = obj.ToString(),
				};
			}
			return null;
		}
	}
}
