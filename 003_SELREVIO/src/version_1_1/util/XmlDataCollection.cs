namespace SELREVIO.version_1_1.util
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Hashtable view of one device XML document. The document's root element stands at path
    /// (e.g. "/control/recording" for &lt;recording/&gt;), and keys are absolute XPaths below it:
    /// "/control/recording/@state", "/status/x/files/file[2]", or the path itself ("/control/").
    /// Reading a missing node gives null; writing creates the missing elements and attributes.
    /// Element names match whatever XML namespace the document uses.
    /// </summary>
    public class XmlDataCollection : Hashtable
    {
        private readonly string path;
        private XmlDocument document;

        public XmlDataCollection(string path)
        {
            // A query string ("?expanded=true") and the trailing '/' are not part of the node path.
            path = path == null ? "" : path.RemoveAfter('?');
            this.path = path.TrimEnd('/');
        }

        public XmlDataCollection(byte[] xml, string path)
            : this(path)
        {
            this.xml = xml;
        }

        /// <summary>
        /// The document as UTF-8 bytes without a byte order mark.
        /// </summary>
        public byte[] xml
        {
            get
            {
                if (document == null) { return null; }
                using (MemoryStream stream = new MemoryStream())
                {
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Encoding = new UTF8Encoding(false);
                    using (XmlWriter writer = XmlWriter.Create(stream, settings))
                    {
                        document.Save(writer);
                    }
                    return stream.ToArray();
                }
            }
            set
            {
                XmlDocument doc = new XmlDocument();
                using (MemoryStream stream = new MemoryStream(value))
                {
                    doc.Load(stream);
                }
                document = doc;
            }
        }

        public override object this[object key]
        {
            get { return GetValue(key as string); }
            set { SetValue(key as string, value.TryString()); }
        }

        /// <summary>
        /// An attribute gives its value, an element the text directly inside it ("" for a node
        /// holding only child elements).
        /// </summary>
        protected virtual string GetValue(string key)
        {
            string[] steps = ToSteps(key);
            if (steps == null) { return null; }
            XmlNode node = document.SelectSingleNode(ToXPath(steps));
            if (node == null) { return null; }
            if (node is XmlAttribute) { return node.Value; }
            StringBuilder text = new StringBuilder();
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlCharacterData && !(child is XmlComment)) { text.Append(child.Value); }
            }
            return text.ToString();
        }

        /// <summary>
        /// Replaces the text of the node (child elements stay). false when the key cannot be placed.
        /// </summary>
        protected virtual bool SetValue(string key, string val)
        {
            XmlNode node = PrepareNode(key);
            if (node == null) { return false; }
            if (node is XmlAttribute)
            {
                node.Value = val ?? "";
                return true;
            }
            for (int i = node.ChildNodes.Count - 1; i >= 0; i--)
            {
                XmlNode child = node.ChildNodes[i];
                if (child is XmlCharacterData && !(child is XmlComment)) { node.RemoveChild(child); }
            }
            if (!string.IsNullOrEmpty(val)) { node.PrependChild(document.CreateTextNode(val)); }
            return true;
        }

        /// <summary>
        /// Finds the node for key, creating the missing elements on the way and the attribute at
        /// the end. null when key is outside path, there is no document, or a missing step carries
        /// a predicate ("file[3]").
        /// </summary>
        protected XmlNode PrepareNode(string key)
        {
            string[] steps = ToSteps(key);
            if (steps == null) { return null; }
            XmlNode node = document.DocumentElement;
            for (int i = 0; i < steps.Length; i++)
            {
                string step = steps[i];
                XmlNode next = node.SelectSingleNode(ToXPathStep(step));
                if (next == null)
                {
                    if (step.StartsWith("@"))
                    {
                        if (i != steps.Length - 1) { return null; }
                        XmlAttribute attr = document.CreateAttribute(step.Substring(1));
                        node.Attributes.Append(attr);
                        return attr;
                    }
                    if (step.IndexOf('[') >= 0) { return null; }
                    next = node.AppendChild(document.CreateElement(step, document.DocumentElement.NamespaceURI));
                }
                node = next;
            }
            return node;
        }

        /// <summary>
        /// The steps of key below the root element: "/a/b/@c" under path "/a" gives {"b", "@c"}.
        /// </summary>
        private string[] ToSteps(string key)
        {
            if (key == null || document == null || document.DocumentElement == null) { return null; }
            key = key.TrimEnd('/');
            if (key == path) { return new string[0]; }
            if (!key.StartsWith(path + "/")) { return null; }
            return key.Substring(path.Length + 1).Split('/');
        }

        private static string ToXPath(string[] steps)
        {
            StringBuilder xpath = new StringBuilder("/*");
            foreach (string step in steps)
            {
                xpath.Append('/').Append(ToXPathStep(step));
            }
            return xpath.ToString();
        }

        private static string ToXPathStep(string step)
        {
            if (step.StartsWith("@")) { return step; }
            int predicate = step.IndexOf('[');
            string name = predicate < 0 ? step : step.Substring(0, predicate);
            return "*[local-name()='" + name + "']" + (predicate < 0 ? "" : step.Substring(predicate));
        }
    }
}
