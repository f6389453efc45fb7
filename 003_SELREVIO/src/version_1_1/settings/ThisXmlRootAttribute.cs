/*
 * Root mapping that puts the root element in the settings namespace and does not allow a nil root.
 */
using System.Xml.Serialization;
namespace SELREVIO.version_1_1.settings {
public class ThisXmlRootAttribute : XmlRootAttribute {
  public ThisXmlRootAttribute() {
    Namespace = ThisNamespace.URI;
    IsNullable = false;
  }
  public ThisXmlRootAttribute(string elementName) : base(elementName) {
    Namespace = ThisNamespace.URI;
    IsNullable = false;
  }
}
}
