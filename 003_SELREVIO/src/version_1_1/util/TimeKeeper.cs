namespace SELREVIO.version_1_1.util
{
    using System;

    /// <summary>
    /// One time budget shared by the steps of a request. remain is the part not yet used: never
    /// below 0, and a negative budget (-1, infinite) is returned unchanged.
    /// </summary>
    public class TimeKeeper
    {
        private readonly int timeout;
        private readonly int start = Environment.TickCount;

        /// <param name="timeout">タイムアウト値(ms)</param>
        public TimeKeeper(int timeout)
        {
            this.timeout = timeout;
        }

        public int remain
        {
            get
            {
                if (timeout < 0) { return timeout; }
                int elapsed = unchecked(Environment.TickCount - start);
                return elapsed >= timeout ? 0 : timeout - elapsed;
            }
        }
    }
}
