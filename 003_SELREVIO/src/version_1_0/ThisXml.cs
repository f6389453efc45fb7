/*
 * Puts the program's XML in one namespace. ThisNamespace builds the namespace URI through a
 * private static instance, and the XmlRoot, XmlElement and XmlAttribute subclasses stamp that URI
 * on whatever they decorate, so XmlSerializer writes and reads those nodes namespace-qualified.
 * anchor_t uses the root attribute so that it serializes as an 'anchor' element holding an href
 * link.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0
{
    [Serializable]
    [ThisXmlRootAttribute("anchor")]
    public class anchor_t
    {
        /// <summary>
        /// Plain XmlAttribute sets no namespace, so href is written unqualified even though its
        /// element is in the program's namespace.
        /// </summary>
        [XmlAttribute]
        public string href;

        public static anchor_t Create(string path)
        {
            return new anchor_t { href = path };
        }
    }

    public class ThisNamespace
    {
        public const string baseURI = "http://www.ixmezo.jp/ns/";

        public static string URI
        {
            // Reads through the private static instance, so the value comes from the virtual URI_
            // getter.
            get { return instance.URI_; }
        }

        protected virtual string URI_
        {
            get { return (!StringExtensions.IsNullOrEmpty(baseURI)) ? baseURI + "selrevio.version_1_0" : ""; }
        }

        private static ThisNamespace instance = new ThisNamespace();
    }

    public class ThisXmlRootAttribute : XmlRootAttribute
    {
        public ThisXmlRootAttribute()
            : base()
        {
            Namespace = ThisNamespace.URI;
        }

        public ThisXmlRootAttribute(string elementName)
            : base(elementName)
        {
            Namespace = ThisNamespace.URI;
        }
    }

    public class ThisXmlElementAttribute : XmlElementAttribute
    {
        public ThisXmlElementAttribute()
            : base()
        {
            Namespace = ThisNamespace.URI;
        }

        public ThisXmlElementAttribute(string elementName)
            : base(elementName)
        {
            Namespace = ThisNamespace.URI;
        }
    }

    public class ThisXmlAttributeAttribute : XmlAttributeAttribute
    {
        public ThisXmlAttributeAttribute()
            : base()
        {
            Namespace = ThisNamespace.URI;
        }

        public ThisXmlAttributeAttribute(string attributeName)
            : base(attributeName)
        {
            Namespace = ThisNamespace.URI;
        }
    }
}
