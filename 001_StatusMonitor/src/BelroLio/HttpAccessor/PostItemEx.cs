namespace BelroLio.HttpAccessor {
    /// <summary>
    /// HTTP POST of PostDataEx, serialized as XML.
    /// </summary>
    public class PostItemEx<T> : HttpBase {
        public T PostDataEx { get; set; }

        protected override void ConnectionProcess() {
            Send("POST", XmlBody.Serialize(PostDataEx));
        }
    }
}
