/*
 * Builds the dcmcms status tree as XML-serializable objects: a dcmcms root that holds a clients
 * list, where each client has an id, an IP_address and name/value properties. ThisNamespace forms
 * the XML namespace by appending ".dcmcms" to the parent status namespace, and the attribute
 * subclasses put that namespace on each root, element and attribute. Each Create returns null when
 * Dcmcms.Installed is false and uses up one level of expand per step down. A node whose incoming
 * expand is negative is emitted only as an href link. clients_t calls Dcmcms.EnumerateRequest once
 * and passes each entry's Hashtable to client_t, so client_t need not query again.
 */
using SELREVIO.version_1_1.util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.status.dcmcms { // 1.1 (dcm@[status])

    public class ThisNamespace : status.ThisNamespace
    {
        /// <summary>
        /// A null or empty parent URI yields an empty string rather than ".dcmcms" on its own.
        /// </summary>
        protected override string URI_ { get { return base.URI_.IsNullOrEmpty() ? "" : (base.URI_ + ".dcmcms"); } }

        // Singleton
        static ThisNamespace instance = new ThisNamespace();
        /// <summary>
        /// The static instance lets the attribute constructors read the overridden URI_ without
        /// creating an object on each call.
        /// </summary>
        public static string URI { get { return instance.URI_; } }
    }

    public class ThisXmlRootAttribute : XmlRootAttribute
    {
        public ThisXmlRootAttribute() : base() { Namespace = ThisNamespace.URI; IsNullable = false; }
        public ThisXmlRootAttribute(string elementName) : base(elementName) { Namespace = ThisNamespace.URI; IsNullable = false; }
    }

    public class ThisXmlElementAttribute : XmlElementAttribute
    {
        /// <summary>
        /// With IsNullable false, the serializer leaves null members out instead of writing nil
        /// elements.
        /// </summary>
        public ThisXmlElementAttribute() : base() { Namespace = ThisNamespace.URI; IsNullable = false; }
        public ThisXmlElementAttribute(string elementName) : base(elementName) { Namespace = ThisNamespace.URI; IsNullable = false; }
    }

    public class ThisXmlAttributeAttribute : XmlAttributeAttribute
    {
        public ThisXmlAttributeAttribute() : base() { Namespace = ThisNamespace.URI; }
        public ThisXmlAttributeAttribute(string attributeName) : base(attributeName) { Namespace = ThisNamespace.URI; }
    }

    // ROOT: dcmcms
    [System.Serializable]
    [ThisXmlRoot("dcmcms")]
    public class dcmcms_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public clients_t clients;


        public static dcmcms_t Create(string path, int expand, TimeKeeper keeper)
        {
            if (!Dcmcms.Installed)
                return null;


            // The post-decrement compares the incoming value. With expand 0 this node is expanded
            // and clients receives -1, which makes clients a bare href link.
            if (expand-- < 0)
                return new dcmcms_t { href = path };

            // href stays unset on an expanded node; only collapsed nodes carry the link.
            return new dcmcms_t {
                clients = clients_t.Create(path.AppendIf("clients/"), expand, keeper),
            };
        }
    }

    // ROOT: dcmcms -> clients
    [System.Serializable]
    [ThisXmlRoot("clients")]
    public class clients_t
    {
        [ThisXmlAttribute]
        public string href;


        [ThisXmlElement]
        public List<client_t> client = new List<client_t>();


        public static clients_t Create(string path, int expand, TimeKeeper keeper)
        {
            if (!Dcmcms.Installed)
                return null;


            if (expand-- < 0)
                return new clients_t { href = path };

            var ret = new clients_t();

            var arr = Dcmcms.EnumerateRequest(keeper.remain);
            // A null result gives an empty clients list rather than null, so the element still
            // appears.
            if (arr == null)
                return ret;

            foreach (var o in arr) {
                var hash = o as Hashtable;
                // Entries that are not Hashtables, or that lack an "id" key, are skipped without
                // notice.
                if (hash == null || !hash.Contains("id"))
                    continue;

                // The already-decremented expand and the entry itself are passed on, so client_t
                // reads from this hash instead of enumerating again.
                var obj = client_t.Create(expand, keeper, hash["id"] as string, hash);
                if (obj != null)
                    ret.client.Add(obj);
            }

            return ret;
        }
    }

    // ROOT: dcmcms -> clients -> client
    [System.Serializable]
    [ThisXmlRoot("client")]
    public class client_t
    {
        [ThisXmlAttribute]
        public string id;

        [ThisXmlAttribute]
        public string IP_address;


        [ThisXmlElement]
        public List<property_t> property = new List<property_t>();


        public static client_t Create(int expand, TimeKeeper keeper, string id, Hashtable hash)
        {
            if (!Dcmcms.Installed)
                return null;

            // A null or empty id ends the lookup before any enumeration.
            if (id.IsNullOrEmpty())
                return null;

            // When no hash is supplied, the entries are enumerated again and the first one whose
            // "id" string equals id is used. If none matches, the result is null.
            if (hash == null) {
                var arr = Dcmcms.EnumerateRequest(keeper.remain);
                if (arr == null)
                    return null;

                foreach (var o in arr) {
                    var _hash = o as Hashtable;
                    if (_hash == null || !_hash.Contains("id") || id != _hash["id"] as string)
                        continue;

                    hash = _hash;
                    break;
                }
                if (hash == null)
                    return null;
            }

            var ret = new client_t { id = id };

            // IP_address is filled in before the expand check, so even a client at the depth limit
            // carries its id and address.
            if (hash.Contains("IP_address"))
                ret.IP_address = hash["IP_address"] as string;


            // At the depth limit, properties are left out: the list stays empty instead of
            // becoming a link.
            if (expand-- < 0)
                return ret;


            var property = hash.Contains("property") ? hash["property"] as Hashtable : null;
            if (property == null)
                return ret;

            // Hashtable enumeration has no defined order, so the order of properties in the output
            // can vary.
            foreach (DictionaryEntry e in property) {
                var t = e.Value == null ? null : e.Value.GetType();
                // Only values whose exact runtime type is string, double, int or uint are kept. A
                // null value gives a null type and is skipped, as are other types such as long or
                // nested tables.
                if (t != typeof(string) && t != typeof(double) && t != typeof(int) && t != typeof(uint))
                    continue;

                ret.property.Add(new property_t {
                    name = e.Key.ToString(),
                    value = e.Value.ToString(),
                });
            }

            return ret;
        }
    }

    // ROOT: dcmcms -> clients -> client -> property
    [System.Serializable]
    [ThisXmlRoot("property")]
    public class property_t
    {
        [ThisXmlAttribute]
        public string name;

        [ThisXmlAttribute]
        public string value;
    }
}
