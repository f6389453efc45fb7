namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using SELREVIO.version_1_1.util;

	/// <summary>
	/// Screen section whose presence depends on its enabled attribute rather than on its child.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("network_configuration_screen")]
	public class network_configuration_screen_t
	{
		internal const string xpath = "/settings/system/network_configuration_screen/";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute()]
		public string enabled;

		[ThisXmlElement]
		public view_only_t view_only;

		/// <summary>
		/// create a 'network_configuration_screen_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static network_configuration_screen_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Link-only rule as in the other sections: href alone, or null when a supplied table
			// lacks the section key.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}

				// no expands
				return new network_configuration_screen_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;
			// scalar attribute
			object t1ca = config["/settings/system/network_configuration_screen//@enabled"];

			// Without enabled the whole object is null, even when view_only has a value.
			if (t1ca != null)
			{
				return new network_configuration_screen_t
				{
					enabled = t1ca.ToString(),
					view_only = view_only_t.Create(keeper, accessor, config)
				};
			}

			return null;
		}

		public void Config(Hashtable config)
		{
			// config scalar attributes
			if (enabled != null)
			{
				// This key must match the one read in Create, doubled slash included, or the write
				// lands on a different entry.
				config["/settings/system/network_configuration_screen//@enabled"] = enabled;
			}

			// config elements
			if (view_only != null)
			{
				view_only.Config(config);
			}
		}
	}

	[Serializable]
	[ThisXmlRoot("view_only")]
	public class view_only_t
	{
		internal const string xpath = "/settings/system/network_configuration_screen/view_only";

		[ThisXmlAttribute()]
		public string enabled;

		/// <summary>
		/// create a 'view_only_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static view_only_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar attribute
			object t1ca = config[xpath + "/@enabled"];

			if (t1ca != null)
			{
				return new view_only_t
				{
					enabled = t1ca.ToString(),
				};
			}
			return null;
		}

		/// <summary>
		/// An unset enabled leaves the stored value untouched.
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
