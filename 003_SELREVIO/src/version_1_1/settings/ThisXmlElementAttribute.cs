/*
 * Element mapping in the settings namespace; IsNullable false means a null member is left out
 * instead of being written as a nil element.
 */
using System.Xml.Serialization;
namespace SELREVIO.version_1_1.settings {
public class ThisXmlElementAttribute : XmlElementAttribute {
  public ThisXmlElementAttribute() {
    Namespace = ThisNamespace.URI;
    IsNullable = false;
  }
  public ThisXmlElementAttribute(string elementName) : base(elementName) {
    Namespace = ThisNamespace.URI;
    IsNullable = false;
  }
}
}
