using System;
using System.Collections;

using HttpRequest = SELREVIO.version_1_1.util.HttpRequest;
using DcmcmsHttpRelayRequest = SELREVIO.version_1_1.util.DcmcmsHttpRelayRequest;
using Dcmcms = SELREVIO.version_1_1.util.Dcmcms;

namespace SELREVIO.version_1_0.util.Accessor
{
    /// <summary>
    /// Relays through the management server on localhost. The caller's target is kept as eigenvalue
    /// and picks the device out of the server's list.
    /// </summary>
    internal class HDMA4100_dcmcms : HDMA4100
    {
        private const string contentsDownloadPath = "/api/version_1_0/control/contents_download";

        /// <summary>
        /// CreateRequest takes no timeout in version_1_0, so the device lookup has its own
        /// (AccessorFactory's default).
        /// </summary>
        private const int lookupTimeout = 5000;

        protected readonly string eigenvalue;

        public HDMA4100_dcmcms(string target, string user, string password)
            : base("localhost", user, password, null)
        {
            eigenvalue = target;
        }

        /// <summary>
        /// The id of the first listed device whose eigenvalue matches case-insensitively; null when
        /// enumeration fails or nothing matches.
        /// </summary>
        protected string GetTargetId(int timeout)
        {
            ArrayList list = Dcmcms.EnumerateRequest(timeout);
            if (list == null)
                return null;
            foreach (object entry in list)
            {
                Hashtable info = entry as Hashtable;
                if (info == null || !info.Contains("id") || !info.Contains("property"))
                    continue;
                Hashtable item = info["property"] as Hashtable;
                if (item != null && item.Contains("eigenvalue") && (item["eigenvalue"] as string).CompareNoCase(eigenvalue) == 0)
                    return info["id"] as string;
            }
            return null;
        }

        /// <summary>
        /// Every request re-enumerates the server's devices, so a device no longer listed fails at
        /// once with InvalidTarget.
        /// </summary>
        protected override HttpRequest CreateRequest(string path)
        {
            string targetId = GetTargetId(lookupTimeout);
            if (string.IsNullOrEmpty(targetId))
                throw new AccessorException(AccessorException.Reason.InvalidTarget, eigenvalue + " is not found");
            return new DcmcmsHttpRelayRequest
            {
                targetId = targetId,
                host = target,
                path = path,
                encoding = encoding,
            };
        }

        /// <summary>
        /// PUTs the list through the relay; commit=false only checks it.
        /// </summary>
        private void SendDownloadTxt(int timeout, string download_txt, string query)
        {
            Timer timer = new Timer(timeout);
            HttpRequest request = CreateRequest(contentsDownloadPath + query);
            request.post = new HttpRequest.PostData("PUT", "text/plain; charset=utf-8");
            request.post.Add(System.Text.Encoding.UTF8.GetBytes(download_txt));
            request.post.Terminate();
            request.timeout = timer.remain;
            request.Run();
            if (request.exception != null)
                throw request.exception;
        }

        public override void PutDownloadTxt(int timeout, string download_txt)
        {
            SendDownloadTxt(timeout, download_txt, "");
        }

        public override void TryDownloadTxt(int timeout, string download_txt)
        {
            SendDownloadTxt(timeout, download_txt, "?commit=false");
        }

        public override string GetDownloadTxt(int timeout)
        {
            return HttpGet(timeout, contentsDownloadPath);
        }
    }
}
