/*
 * Base for requests that run on their own thread: callers set fields, call ThreadStart, then call
 * ThreadJoin before reading results, and a subclass's Run reports failure through exception.
 */
namespace SELREVIO.version_1_1.util
{
    using System;
    using System.Net.Sockets;
    using System.Threading;

    internal abstract class RequestBase
    {
        public int timeout = 5000;
        public System.Exception exception;
        public Thread thread;
        private DateTime start = DateTime.Now;
        private TimeSpan join;
        private TimeSpan end;

        public abstract void Run();

        public void ThreadStart()
        {
            try
            {
                thread = new Thread(Run);
                thread.Start();
            }
            catch (System.Exception e)
            {
                exception = e;
            }
        }

        public void ThreadJoin()
        {
            // join and end hold the time elapsed since the object was created; end is updated
            // again once the thread has finished.
            join = end = DateTime.Now - start;
            if (thread != null)
            {
                thread.Join();
                end = DateTime.Now - start;
                thread = null;
            }
        }

        public static void ThreadJoin(RequestBase[] req)
        {
            // Joins the requests one after another, so the call returns when the slowest has
            // finished.
            for (int i = 0; i < req.Length; i++) {req[i].ThreadJoin();}
        }
    };
}
