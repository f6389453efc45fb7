/*
 * Maps the LCD display setting between a Hashtable entry under "/settings/system/LCD_display" and
 * a text-only object. Create reads that entry, fetching a table at depth 0 only when none is
 * passed, and returns null when the key has no value; Config always writes the key back.
 */
namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using SELREVIO.version_1_1.util;

	[Serializable]
	[ThisXmlRoot("LCD_display")]
	public class LCD_display_t
	{
		internal const string xpath = "/settings/system/LCD_display";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'LCD_display_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static LCD_display_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new LCD_display_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
