/*
 * Builds the relay XML namespace by appending ".relay" to the parent version namespace, or leaves
 * it empty when the parent's is empty. It also provides root, element and attribute serialization
 * markers that put that namespace on whatever they decorate, and the root and element markers set
 * IsNullable to false so null members are omitted rather than written as nil.
 */
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.relay
{
	public class ThisNamespace : version_1_1.ThisNamespace
	{
		public new static string URI { get {return instance.URI_;} }
		protected override string URI_ { get {return string.IsNullOrEmpty(base.URI_)? "": base.URI_ + ".relay";} }
		
		/// <summary>
		/// Static singleton through which the static URI reaches the virtual URI_ override.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();
	}
	
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlRootAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	
	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	
	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
}
