namespace BelroLio.HttpAccessor {
    /// <summary>
    /// HTTP DELETE.
    /// </summary>
    public class DeleteItem : HttpBase {
        protected override void ConnectionProcess() {
            // A null body means no Content-Type, no Content-Length and no request stream.
            Send("DELETE", null);
        }
    }
}
