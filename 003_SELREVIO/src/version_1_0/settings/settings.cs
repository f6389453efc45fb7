/*
 * Gives the settings resources their own XML namespace, the parent URI plus ".settings", or ""
 * when the parent's value passes IsNullOrEmpty. The root, element and attribute classes set
 * Namespace from ThisNamespace.URI when constructed. That static property reads through a private
 * singleton, so the overridden URI_ is the one used.
 */
using System.Xml.Serialization;

namespace SELREVIO.version_1_0.settings
{
	public class ThisNamespace : version_1_0.ThisNamespace
	{
		public new static string URI { get { return instance.URI_; } }
		protected override string URI_
		{
			get
			{
				string ret = base.URI_;
				return( ret.IsNullOrEmpty() ? "" : ret + ".settings" ); 
			}
		}
		private static readonly ThisNamespace instance = new ThisNamespace();
	}
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute() { Namespace = ThisNamespace.URI; }
		public ThisXmlRootAttribute( string elementName ) : base( elementName ) { Namespace = ThisNamespace.URI; }
	}
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute() { Namespace = ThisNamespace.URI; }
		public ThisXmlElementAttribute( string elementName ) : base( elementName ) { Namespace = ThisNamespace.URI; }
	}
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute() { Namespace = ThisNamespace.URI; }
		public ThisXmlAttributeAttribute( string attributeName ) : base( attributeName ) { Namespace = ThisNamespace.URI; }
	}
}
