namespace BelroLio.HttpAccessor {
    /// <summary>
    /// HTTP POST of PostData.
    /// </summary>
    public class PostItem : HttpBase {
        public byte[] PostData { get; set; }

        protected override void ConnectionProcess() {
            Send("POST", PostData ?? new byte[0]);
        }
    }
}
