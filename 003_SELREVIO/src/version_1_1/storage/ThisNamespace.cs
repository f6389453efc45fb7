/*
 * Defines the XML namespace URIs for the storage and status vocabularies, each the version_1_1
 * base URI plus a suffix. Each namespace also gets three attribute classes that stamp its URI on
 * every root, element and attribute they mark. The classes have the same names in both namespaces,
 * so an unqualified [ThisXmlElement] binds to the copy in the enclosing namespace.
 */
using System.Net.NetworkInformation;
using System.Web;
using System.Xml;

namespace SELREVIO.version_1_1.storage
{
    /// <summary>
    /// Singleton whose only role is to turn the base URI into the storage namespace.
    /// </summary>
    public class ThisNamespace : version_1_1.ThisNamespace
    {
        public static string URI
        {
            get { return instance.URI_; }
        }

        protected override string URI_
        {
            // Appends .storage to a non-empty base; an empty base gives an empty namespace, not a
            // bare suffix.
            get { return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".storage" : @""; }
        }

        /// <summary>
        /// Static field initialized when the type is first used, so URI never reads a null
        /// instance.
        /// </summary>
        private static ThisNamespace instance = new ThisNamespace();
    }

    public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
    {
        public ThisXmlRootAttribute()
        {
            Namespace = ThisNamespace.URI;
            // IsNullable false makes a null root omitted instead of written with xsi:nil.
            IsNullable = false;
        }

        public ThisXmlRootAttribute(string elementName) : base(elementName)
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
    }

    public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
    {
        public ThisXmlElementAttribute()
        {
            // As with roots, null fields marked with this attribute are left out of the output.
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }

        public ThisXmlElementAttribute(string elementName) : base(elementName)
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
    }

    public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
    {
        public ThisXmlAttributeAttribute()
        {
            // Attributes have no nullable setting; a null attribute value is omitted by
            // XmlSerializer.
            Namespace = ThisNamespace.URI;
        }

        public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
        {
            Namespace = ThisNamespace.URI;
        }
    }
}

namespace SELREVIO.version_1_1.status
{
    /// <summary>
    /// Same pattern as the storage namespace, with the suffix .status.
    /// </summary>
    public class ThisNamespace : version_1_1.ThisNamespace
    {
        public static string URI
        {
            get { return instance.URI_; }
        }

        protected override string URI_
        {
            get { return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".status" : @""; }
        }

        private static ThisNamespace instance = new ThisNamespace();
    }

    public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
    {
        public ThisXmlRootAttribute()
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }

        public ThisXmlRootAttribute(string elementName) : base(elementName)
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
    }

    public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
    {
        public ThisXmlElementAttribute()
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }

        public ThisXmlElementAttribute(string elementName) : base(elementName)
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
    }

    public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
    {
         public ThisXmlAttributeAttribute()
        {
            Namespace = ThisNamespace.URI;
        }

        public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
        {
            Namespace = ThisNamespace.URI;
        }
    }
}
