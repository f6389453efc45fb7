namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using SELREVIO.version_1_1.util;

	/// <summary>
	/// Attribute-only setting: the object exists exactly when its enabled key does.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("HDMI_CEC")]
	public class HDMI_CEC_t
	{
		internal const string xpath = "/settings/system/HDMI_CEC";

		[ThisXmlAttribute()]
		public string enabled;

		/// <summary>
		/// create a 'HDMI_CEC_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static HDMI_CEC_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar attribute
			object t1ca = config[xpath + "/@enabled"];

			if (t1ca != null)
			{
				return new HDMI_CEC_t
				{
					enabled = t1ca.ToString(),
				};
			}
			return null;
		}

		/// <summary>
		/// Skips the write when enabled is unset, so a partial update keeps the stored value.
		/// </summary>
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
