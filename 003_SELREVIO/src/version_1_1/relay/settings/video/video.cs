/*
 * Defines the XML namespace and serialization attributes for the video settings branch, plus
 * video_t, the root that combines its children. The attribute classes stamp each root, element and
 * attribute with ThisNamespace.URI: the parent settings URI plus ".video", or empty if the
 * parent's is empty. video_t.Create reads one table at "/settings/video/". It builds aspect_ratio
 * and aspect_conversion directly and builds HDMI, composite, component and OSD with one less
 * expand level. Config writes back every non-null child.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		static private ThisNamespace instance = new ThisNamespace();
		public static new string URI { get { return instance.URI_; } }

		/// <summary>
		/// A base URI u yields u + ".video". A null or empty base yields an empty string, not
		/// ".video".
		/// </summary>
		override protected string URI_ { get { return (!base.URI_.IsNullOrEmpty() ? base.URI_ + ".video" : ""); } }
	}

	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
			: base()
		{
			Namespace = ThisNamespace.URI;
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
			// Only Namespace is set, because attribute mappings have no IsNullable property.
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

	[System.Serializable]
	[ThisXmlRoot("video")]
	public class video_t
	{
		internal const string xpath = "/settings/video/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public aspect_ratio_t aspect_ratio;
		[ThisXmlElement]
		public aspect_conversion_t aspect_conversion;
		[ThisXmlElement]
		public HDMI_t HDMI;
		[ThisXmlElement]
		public composite_t composite;
		[ThisXmlElement]
		public component_t component;
		[ThisXmlElement]
		public OSD_t OSD;

		public static video_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// With expand -1 no table is read. The result carries only href, or is null if a
			// supplied table lacks "/settings/video/".
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new video_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			// Children get one level less. Expand 0 here still reads aspect_ratio and
			// aspect_conversion but returns HDMI, composite, component and OSD as href-only
			// references, or as null when their node keys are missing.
			expand -= 1;

			var obj = new video_t
			{
				aspect_ratio = aspect_ratio_t.Create(keeper, accessor, config),
				aspect_conversion = aspect_conversion_t.Create(keeper, accessor, config),
				HDMI = HDMI_t.Create(path.AppendIf("HDMI/"), expand, keeper, accessor, config),
				composite = composite_t.Create(path.AppendIf("composite/"), expand, keeper, accessor, config),
				component = component_t.Create(path.AppendIf("component/"), expand, keeper, accessor, config),
				OSD = OSD_t.Create(path.AppendIf("OSD/"), expand, keeper, accessor, config),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.aspect_ratio != null)
			{
				this.aspect_ratio.Config(config);
			}
			if (this.aspect_conversion != null)
			{
				this.aspect_conversion.Config(config);
			}
			if (this.HDMI != null)
			{
				this.HDMI.Config(config);
			}
			if (this.composite != null)
			{
				this.composite.Config(config);
			}
			if (this.component != null)
			{
				this.component.Config(config);
			}
			if (this.OSD != null)
			{
				this.OSD.Config(config);
			}
		}
	}
}
