namespace BelroLio.HttpAccessor {
    /// <summary>
    /// HTTP PUT of PutDataEx, serialized as XML.
    /// </summary>
    public class PutItemEx<T> : HttpBase {
        public T PutDataEx { get; set; }

        protected override void ConnectionProcess() {
            Send("PUT", XmlBody.Serialize(PutDataEx));
        }
    }
}
