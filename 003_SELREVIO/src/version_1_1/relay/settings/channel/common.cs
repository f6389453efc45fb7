/*
 * Supplies the XML namespace for the channel settings and the serialization attributes that stamp
 * it onto each root, element and attribute declared in this namespace.
 */
using SELREVIO.version_1_1.util;
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.relay.settings.channel
{
    public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
    {
        /// <summary>
        /// Static URI cannot dispatch virtually on its own, so it goes through this single instance
        /// to reach the overridden URI_.
        /// </summary>
        private static ThisNamespace instance = new ThisNamespace();

        public static new string URI
        {
            get { return instance.URI_; }
        }
        protected override string URI_
        {
            get
            {
                // Appends ".channel" to the parent's URI; when the parent URI is null or empty the
                // result is empty rather than a bare ".channel".
                if (base.URI_.IsNullOrEmpty() == false)
                    return base.URI_ + ".channel";
                return System.String.Empty;
            }
        }
    }
    public class ThisXmlRootAttribute : XmlRootAttribute
    {
        public ThisXmlRootAttribute()
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
        public ThisXmlRootAttribute(string elementName)
            : base(elementName)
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
            // Elements are marked non-nullable, so a null member is left out of the output instead
            // of being written as nil.
            IsNullable = false;
        }
        public ThisXmlElementAttribute(string elementName)
            : base(elementName)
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
        public ThisXmlAttributeAttribute(string attributeName)
            : base(attributeName)
        {
            Namespace = ThisNamespace.URI;
        }
    }
}
