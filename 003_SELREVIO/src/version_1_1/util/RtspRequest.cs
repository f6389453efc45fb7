/*
 * Sends one RTSP request to port 554 of target and keeps the reply body. The request line uses "*"
 * as its URI and CSeq 1; response headers are read up to the blank line, then Content-Length
 * characters are read. The body field is both input and output: it holds the request payload
 * before Run and the reply afterwards. A non-200 status becomes an exception stored in exception,
 * with the status text left in body.
 */
namespace SELREVIO.version_1_1.util
{
    using System;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;

    internal class RtspRequest : RequestBase
    {
        private static readonly Encoding utf8n = new UTF8Encoding(false);
        public string target;
        public string method;
        public string body;

        public override void Run()
        {
            try
            {
                string param;
                // REDIRECT carries its target in a Location header, asks the server to close the
                // connection and sends no body.
                if (method == "REDIRECT")
                {
                    param = "REDIRECT * RTSP/1.0" + "\r\n"
                        + "CSeq: 1" + "\r\n"
                        + "Location: " + body + "\r\n"
                        + "Connection: close" + "\r\n"
                        + "\r\n";
                }
                else
                {
                    // Content-Length counts the body plus its trailing CRLF, so body "abc" is sent
                    // with length 5.
                    param = method + " * RTSP/1.0" + "\r\n"
                        + "Content-Length: " + (body + "\r\n").Length + "\r\n"
                        + "CSeq: 1" + "\r\n"
                        + "\r\n"
                        + body + "\r\n";
                }

                // Cleared before connecting so that a failed connection leaves an empty body.
                body = "";
                using (TcpClientEx client = new TcpClientEx())
                {
                    client.Connect(target, 554, timeout);
                    client.ReceiveTimeout = client.SendTimeout = timeout;
                    using (Stream stream = client.GetStream())
                    {
                        using (StreamWriter writer = new StreamWriter(stream, RtspRequest.utf8n))
                        {
                            using (StreamReader reader = new StreamReader(stream, RtspRequest.utf8n))
                            {
                                writer.Write(param);
                                writer.Flush();

                                reader.BaseStream.ReadTimeout = timeout;

                                int length = 0;
                                while (!reader.EndOfStream)
                                {
                                    string line = reader.ReadLine();
                                    // The empty line ends the headers.
                                    if (line.Length == 0)
                                    {
                                        break;
                                    }
                                    else if (line.StartsWith("RTSP/"))
                                    {
                                        // The second space-separated field is the status code; for
                                        // "RTSP/1.0 404 Not Found", body becomes "404 Not Found"
                                        // plus a newline, and the exception message is "404 Not
                                        // Found".
                                        if (line.Split(new char[] { ' ' })[1] != "200")
                                        {
                                            body = line.Substring(line.IndexOf(" ") + 1) + "\n";
                                            throw new SystemException(line.Substring(line.IndexOf(" ") + 1));
                                        }
                                    }
                                    else if (line.ToUpper().StartsWith("CONTENT-LENGTH:"))
                                    {
                                        length = Convert.ToInt32(line.Split(new char[] { ':' })[1].Trim());
                                    }
                                }
                                if (length > 0)
                                {
                                    StringBuilder content = new StringBuilder();
                                    char[] buffer = new char[4096];
                                    int read;
                                    // Each read is bounded by the remaining length, so nothing
                                    // past the declared body is consumed; a closed stream ends the
                                    // loop early.
                                    while (content.Length < length
                                        && (read = reader.Read(buffer, 0, Math.Min(buffer.Length, length - content.Length))) > 0)
                                    {
                                        content.Append(buffer, 0, read);
                                    }
                                    body = content.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (SystemException e)
            {
                // Only SystemException-derived errors are recorded here, which covers the socket,
                // IO and parsing failures raised above.
                exception = e;
            }
        }
    };
}
