namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using SELREVIO.version_1_1.util;

	/// <summary>
	/// This setting lives only in its enabled attribute; the element has no text or children.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("information_view")]
	public class information_view_t
	{
		internal const string xpath = "/settings/system/information_view";

		[ThisXmlAttribute()]
		public string enabled;

		/// <summary>
		/// create a 'information_view_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static information_view_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar attribute
			object t1ca = config[xpath + "/@enabled"];

			// No enabled key means no object.
			if (t1ca != null)
			{
				return new information_view_t
				{
					enabled = t1ca.ToString(),
				};
			}
			return null;
		}

		/// <summary>
		/// Leaves the stored value as it is when enabled is unset.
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
