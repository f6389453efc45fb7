/*
 * Reads the filler's on-error flag from config key channel.filler.playbacked_on_error.enabled,
 * returning null when the key is absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("playbacked_on_error")]
	public class playbacked_on_error_t
	{
		/// <summary>
		/// Holds the value's ToString form as an XML attribute; it is not parsed into a bool here.
		/// </summary>
		[ThisXmlAttribute()]
		public string enabled;
		
		public static playbacked_on_error_t Create( Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			object obj = config[ "channel.filler.playbacked_on_error.enabled" ];
			if ( obj != null )
			{
				return new playbacked_on_error_t{
					enabled = obj.ToString(),
				};
			}
			return null;
		}
	}
}
