/*
 * Maps the touch screen calibration enabled attribute between a Hashtable entry at
 * "/settings/system/touch_screen_calibration/@enabled" and an object with one string field,
 * fetching a table at depth 0 only when none is given.
 */
namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using SELREVIO.version_1_1.util;

	[Serializable]
	[ThisXmlRoot("touch_screen_calibration")]
	public class touch_screen_calibration_t
	{
		internal const string xpath = "/settings/system/touch_screen_calibration";

		[ThisXmlAttribute()]
		public string enabled;

		/// <summary>
		/// create a 'touch_screen_calibration_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static touch_screen_calibration_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar attribute
			object t1ca = config[xpath + "/@enabled"];

			// A missing attribute gives null, and Config likewise writes nothing when enabled is
			// null.
			if (t1ca != null)
			{
				return new touch_screen_calibration_t
				{
					enabled = t1ca.ToString(),
				};
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			// config scalar attributes
			if (enabled != null)
			{
				config[xpath + "/@enabled"] = enabled;
			}
		}
	}
}
