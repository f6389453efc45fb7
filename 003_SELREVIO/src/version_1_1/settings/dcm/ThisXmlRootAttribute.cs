/*
 * Root mapping that puts the root element in the dcm namespace and does not allow a nil root
 * element.
 */
using System.Xml.Serialization;
namespace SELREVIO.version_1_1.settings.dcm {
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
