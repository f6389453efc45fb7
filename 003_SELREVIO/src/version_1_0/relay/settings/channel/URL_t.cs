/*
 * Reads one channel's URL from the flat config table and wraps it as XML text, returning null when
 * the entry is missing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("URL")]
	public class URL_t
	{
		[XmlText]
		public string text;
		
		public static URL_t Create( Timer timer, IAccessor accessor, Hashtable config, string ch )
		{
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			// Example: ch "ch_62" looks up channel.contents.ch_62.URL.
			object obj = config[ "channel.contents." + ch + ".URL" ];
			if ( obj != null )
			{
				return new URL_t{
					text = obj.ToString(),
				};
			}
			return null;
		}
	}
}
