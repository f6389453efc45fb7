/*
 * Adds a TcpClient connect that gives up after a timeout in milliseconds.
 */
using System;
using System.Net.Sockets;

namespace SELREVIO.version_1_1.util
{
    public class TcpClientEx : TcpClient
    {
        // Extended Connect with timeout.
        public void Connect(string hostname, int port, int timeout)
        {
            IAsyncResult result = BeginConnect(hostname, port, null, null);
            // On timeout the client is closed and TimeoutException thrown; otherwise EndConnect
            // rethrows any connect error.
            if (!result.CompletedSynchronously && !result.AsyncWaitHandle.WaitOne(timeout, false))
            {
                Close();
                throw new TimeoutException();
            }
            EndConnect(result);
        }
    }
}
