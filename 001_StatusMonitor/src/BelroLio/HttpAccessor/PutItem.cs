namespace BelroLio.HttpAccessor {
    /// <summary>
    /// HTTP PUT of PutData.
    /// </summary>
    public class PutItem : HttpBase {
        public byte[] PutData { get; set; }

        protected override void ConnectionProcess() {
            Send("PUT", PutData ?? new byte[0]);
        }
    }
}
