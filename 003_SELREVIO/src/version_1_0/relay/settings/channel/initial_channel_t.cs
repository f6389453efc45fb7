/*
 * Reads config key channel.initial_channel and wraps its string form as XML text; a missing key
 * gives null, and config is fetched only when the caller passes none.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("initial_channel")]
	public class initial_channel_t
	{
		[XmlText]
		public string text;
		
		public static initial_channel_t Create( Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			object obj = config[ "channel.initial_channel" ];
			if ( obj != null )
			{
				return new initial_channel_t{
					text = obj.ToString(),
				};
			}
			return null;
		}
	}
}
