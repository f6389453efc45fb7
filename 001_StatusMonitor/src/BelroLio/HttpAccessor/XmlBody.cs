namespace BelroLio.HttpAccessor {
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// XML body of PutItemEx and PostItemEx.
    /// </summary>
    internal static class XmlBody {
        public static byte[] Serialize<T>(T data) {
            // A new serializer is made on every call. The XmlSerializer constructor throws for a
            // type that is not public or that lacks a parameterless constructor.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream()) {
                serializer.Serialize(stream, data);
                // ToArray copies the bytes out, so the array stays valid after the stream is
                // disposed.
                return stream.ToArray();
            }
        }
    }
}
