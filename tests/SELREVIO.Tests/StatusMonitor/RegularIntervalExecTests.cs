using System.Threading;
using global::StatusMonitor.Util;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // The update interval menu: "Manual" starts the updater with interval 0, whose worker ends at
    // once; choosing an interval afterwards changes it on the same updater.
    public class RegularIntervalExecTests
    {
        [Fact]
        public void IntervalChosenAfterManual_StartsThePeriodicCallback()
        {
            var fired = new ManualResetEventSlim(false);
            var exec = new RegularIntervalExec(0, () => fired.Set(), remain => { }, () => { }, () => { }, new object());
            exec.Run();
            Thread.Sleep(500);

            exec.ChangeInterval(1);

            Assert.True(fired.Wait(5000));
            exec.ChangeInterval(0);
        }
    }
}
