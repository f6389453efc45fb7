/*
 * Sends an HTTP request through Dcmcms to the device named by targetId instead of connecting
 * directly, reusing the fields of HttpRequest. As in the base class, Run records any failure in
 * exception rather than throwing.
 */
namespace SELREVIO.version_1_1.util
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Text;

    internal class DcmcmsHttpRelayRequest : HttpRequest
    {
        public string targetId;

        public override void Run()
        {
            try
            {
                // Cleared first so that a failed relay leaves data null.
                data = null;

                byte[] reqBody = null;
                string method = "GET";
                Hashtable reqHeader = new Hashtable();

                // POSTがあったら処理
                if (post != null)
                {
                    int length = (int)post.ContentLength;
                    string type = post.ContentType;
                    method = post.Method;
                    reqHeader["Content-Length"] = length;
                    reqHeader["Content-Type"] = type;
                    // POSTの中身取得
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // The POST parts are flattened into one byte array because the relay takes
                        // the body as a single buffer.
                        post.Write(stream);
                        stream.Close();
                        reqBody = stream.ToArray();
                    }
                }


                Encoding resEncoding = encoding == null ? Encoding.Default : encoding;
                string url = this.host;
                // reqHeader, reqBody and resEncoding are passed by ref, and the same variables
                // carry the response back, so reqBody then holds the reply body.
                Dcmcms.HttpRelayRequest(this.timeout, targetId, method, HttpRequest.getUrl(url, path), user, pass, ref reqHeader, ref reqBody, ref resEncoding);

                data = reqBody;
                encoding = resEncoding;
            }
            catch (System.Exception e)
            {
                exception = e;
            }
        }
    };
}
