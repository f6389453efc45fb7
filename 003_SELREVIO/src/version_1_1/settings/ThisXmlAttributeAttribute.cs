/*
 * Attribute mapping that puts the XML attribute in the settings namespace, with or without an
 * explicit name.
 */
using System.Xml.Serialization;
namespace SELREVIO.version_1_1.settings {
public class ThisXmlAttributeAttribute : XmlAttributeAttribute {
  public ThisXmlAttributeAttribute() {
    Namespace = ThisNamespace.URI;
  }
  public ThisXmlAttributeAttribute(string attributeName) : base(attributeName) {
    Namespace = ThisNamespace.URI;
  }
}
}
