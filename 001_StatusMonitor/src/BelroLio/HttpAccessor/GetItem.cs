namespace BelroLio.HttpAccessor {
    /// <summary>
    /// HTTP GET. The response body is handed to ParseBodyAndUpdateUI on the caller's thread.
    /// </summary>
    public class GetItem : HttpBase {
        public ParseAndUpdateDelegate ParseBodyAndUpdateUI { get; set; }

        protected override void ConnectionProcess() {
            Send("GET", null);
        }

        protected override void ProcessResponse() {
            if (ParseBodyAndUpdateUI != null) {
                ParseBodyAndUpdateUI(responseText);
            }
        }
    }
}
