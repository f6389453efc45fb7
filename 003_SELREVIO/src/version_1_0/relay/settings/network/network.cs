/*
 * Defines the XML namespace for the network settings branch, plus three attribute types that apply
 * it to serialized roots, elements and attributes. ThisNamespace holds one static instance so that
 * the static URI property can reach the overridden URI_, which extends the parent settings
 * namespace. Each attribute constructor copies URI into Namespace when the serializer builds the
 * attribute.
 */
namespace SELREVIO.version_1_0.relay.settings.network
{
  //---------------------------------------------------------------------------
  //
  // 出力名前空間
  //
  //---------------------------------------------------------------------------
  public class ThisNamespace : global::SELREVIO.version_1_0.relay.settings.ThisNamespace
  {
    /// <summary>
    /// Created by the static initializer, before URI can first be read.
    /// </summary>
    private static ThisNamespace instance = new ThisNamespace();

    public new static string URI
    {
      get
      {
        return instance.URI_;
      }
    }

    protected override string URI_
    {
      get
      {
        // A parent namespace P gives "P.network". A null or empty parent gives an empty string
        // instead of a bare ".network" suffix.
        return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".network" : "";
      }
    }
  }

  //---------------------------------------------------------------------------
  //
  // 出力名前空間の XmlRootAttribute, XmlElementAttribute, XmlAttributeAttribute
  //
  //---------------------------------------------------------------------------
  public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
  {
    public ThisXmlRootAttribute()
      : base()
    {
      this.Namespace = ThisNamespace.URI;
    }

    public ThisXmlRootAttribute(string elementName)
      : base(elementName)
    {
      this.Namespace = ThisNamespace.URI;
    }
  }

  public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
  {
    public ThisXmlElementAttribute()
      : base()
    {
      this.Namespace = ThisNamespace.URI;
    }

    public ThisXmlElementAttribute(string elementName)
      : base(elementName)
    {
      this.Namespace = ThisNamespace.URI;
    }
  }

  public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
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
