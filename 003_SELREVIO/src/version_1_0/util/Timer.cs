namespace SELREVIO.version_1_0.util
{
    /// <summary>
    /// version_1_0's name for the request time budget: version_1_1's TimeKeeper (constructed from
    /// milliseconds, remain = the part not yet used).
    /// </summary>
    public class Timer : SELREVIO.version_1_1.util.TimeKeeper
    {
        public Timer(int timeout)
            : base(timeout)
        {
        }
    }
}
