/*
 * Supplies the XML namespace for status elements. A singleton builds it by appending ".status" to
 * the relay namespace, and the three attribute classes stamp it onto roots, elements and
 * attributes.
 */
using System;
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.relay.status
{
	public class ThisNamespace : relay.ThisNamespace
	{
		public new static String URI
		{
			get { return instance.URI_; }
		}

		protected override string URI_
		{
			get
			{
				// An empty base namespace stays empty instead of becoming ".status".
				if( !base.URI_.IsNullOrEmpty() )
				{
					return base.URI_ + ".status";
				}
				return "";
			}
		}

		private static ThisNamespace instance = new ThisNamespace();
	}

	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
			// Roots and elements are marked non-nullable, so the serializer leaves a null member
			// out rather than writing it with xsi:nil. The attribute class below sets only the
			// namespace.
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
		public ThisXmlRootAttribute( string elementName ) : base( elementName )
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}

	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
		public ThisXmlElementAttribute( string elementName ) : base( elementName )
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}

	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute( string attributeName ) : base( attributeName )
		{
			Namespace = ThisNamespace.URI;
		}
	}
}
