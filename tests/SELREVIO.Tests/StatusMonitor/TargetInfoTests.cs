using global::StatusMonitor;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // A target's status row, as it is cleared before the next poll fills it.
    public class TargetInfoTests
    {
        [Fact]
        public void InitStatusProperty_ResetsTheOverlayStates()
        {
            var target = new TargetInfo { OverlayHtmlState = "playing", OverlayStillState = "playing", OverlayTickerState = "playing" };

            target._InitStatusProperty();

            Assert.Equal("-", target.OverlayHtmlUrl);
            Assert.Equal("-", target.OverlayHtmlState);
            Assert.Equal("-", target.OverlayStillState);
            Assert.Equal("-", target.OverlayTickerState);
        }
    }
}
