/*
 * Reads one channel's title from config and wraps it as XML text, or returns null when absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("title")]
	public class title_t
	{
		[XmlText]
		public string text;
		
		public static title_t Create( Timer timer, IAccessor accessor, Hashtable config, string ch )
		{
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			// For ch "ch_70" the key is channel.contents.ch_70.title.
			object obj = config[ "channel.contents." + ch + ".title" ];
			if ( obj != null )
			{
				return new title_t{
					text = obj.ToString(),
				};
			}
			return null;
		}
	}
}
