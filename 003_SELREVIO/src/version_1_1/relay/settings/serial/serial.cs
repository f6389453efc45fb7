/*
 * Defines the XML namespace and serialization attributes for the serial settings branch, plus
 * serial_t, the node that holds COM, logging and control. Each attribute class takes its Namespace
 * from ThisNamespace.URI. That URI extends the parent settings URI with ".serial", or is empty
 * when the parent's is empty. serial_t.Create reads one table and passes it down with expand
 * reduced by one.
 */
namespace SELREVIO.version_1_1.relay.settings.serial
{
	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		/// <summary>
		/// A single instance exposes the protected virtual URI_ through the static URI. That static
		/// property hides the one on the base class.
		/// </summary>
		static private ThisNamespace instance = new ThisNamespace();
		public static new string URI { get { return instance.URI_; } }

		override protected string URI_ { get { return (!base.URI_.IsNullOrEmpty() ? base.URI_ + ".serial" : ""); } }
	}

	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
			: base()
		{
			Namespace = ThisNamespace.URI;
			// Every root and element attribute in this branch sets IsNullable to false alongside
			// the shared namespace.
			IsNullable = false;
		}
		public ThisXmlRootAttribute(string elementName)
			: base(elementName)
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}

	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
			: base()
		{
			Namespace = ThisNamespace.URI;
			// With IsNullable false, a null child member is left out of the XML instead of being
			// written as an element with xsi:nil.
			IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}

	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
			: base()
		{
			// Only Namespace is set here; attribute mappings have no IsNullable property.
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

	[System.Serializable]
	[ThisXmlRoot("serial")]
	public class serial_t
	{
		internal const string xpath = "/settings/serial/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public COM_t COM;
		[ThisXmlElement]
		public logging_t logging;
		[ThisXmlElement]
		public control_t control;

		public static serial_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new serial_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			// Expand 0 reads logging and leaves COM and control as href-only references, or null
			// if their node keys are missing. Expand 1 reads their values too.
			expand -= 1;

			var obj = new serial_t
			{
				COM = COM_t.Create(path.AppendIf("COM/"), expand, keeper, accessor, config),
				logging = logging_t.Create(keeper, accessor, config),
				control = control_t.Create(path.AppendIf("control/"), expand, keeper, accessor, config),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}
		public void Config(System.Collections.Hashtable config)
		{
			if (this.COM != null)
			{
				this.COM.Config(config);
			}
			if (this.logging != null)
			{
				this.logging.Config(config);
			}
			if (this.control != null)
			{
				this.control.Config(config);
			}
		}
	}
}
