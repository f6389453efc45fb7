namespace BelroLio.HttpAccessor {
    using System.Net;

    /// <summary>
    /// Where and how the API server is reached.
    /// </summary>
    public class ApiConnectInfo {
        /// <summary>
        /// Host name or IP address of the server.
        /// </summary>
        public string serverAddress = "localhost";

        /// <summary>
        /// Base path of the API; a request path is appended to it.
        /// </summary>
        public string basePath = "/selrevio/version_1_1/";

        public string serverUsername = string.Empty;

        public string serverPassword = string.Empty;

        /// <summary>
        /// Timeout in milliseconds; zero or less keeps HttpWebRequest's default.
        /// </summary>
        public int timeout = 60 * 1000;

        /// <summary>
        /// true: HTTPS on port 443, false: HTTP on port 80.
        /// </summary>
        public bool isUseHTTPS = true;

        /// <summary>
        /// null: the system's default proxy.
        /// </summary>
        public IWebProxy proxy;

        public ApiConnectInfo() {
        }

        /// <summary>
        /// Copies every setting, so the copy can be changed (e.g. its timeout) alone.
        /// </summary>
        public ApiConnectInfo(ApiConnectInfo source) {
            serverAddress = source.serverAddress;
            basePath = source.basePath;
            serverUsername = source.serverUsername;
            serverPassword = source.serverPassword;
            timeout = source.timeout;
            isUseHTTPS = source.isUseHTTPS;
            proxy = source.proxy;
        }
    }
}
