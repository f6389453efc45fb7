using System.IO;
using BralaRa.Util;
using BralaRa.ViewModel;
using Xunit;

namespace SELREVIO.Tests.BralaRa
{
    public class Page4ViewModelTests
    {
        [Fact]
        public void CacheSeconds_AreClampedToOneDayAndNullKeepsTheValue()
        {
            var page4 = new Page4ViewModel(null);

            // Values are clamped to 0..86400 (one day): 90000 becomes 86400 and -5 becomes 0.
            page4.CacheRelaySec = 90000;
            page4.CacheStatusSec = -5;
            Assert.Equal(86400, page4.CacheRelaySec);
            Assert.Equal(0, page4.CacheStatusSec);

            page4.CacheRelaySec = 120;
            // Null is ignored and the previous value stays: 120 for relay, 0 for status.
            page4.CacheRelaySec = null;
            page4.CacheStatusSec = null;
            Assert.Equal(120, page4.CacheRelaySec);
            Assert.Equal(0, page4.CacheStatusSec);
        }

        // The wizard reads SolsaVik.exe.config, the file the service (002) is configured by.
        [Theory]
        [InlineData(null, true)]
        [InlineData("disabled", false)]
        public void SelfHost_IsReadFromTheServiceConfig(string value, bool expected)
        {
            // With null the selfHosting key is left out, so a missing key must read as
            // self-hosting on.
            var entry = value == null ? "" : "<add key=\"selfHosting\" value=\"" + value + "\" />";
            File.WriteAllText(ConfigPath.Path, "<configuration><appSettings><add key=\"configVersion\" value=\"20180101\" />" + entry + "</appSettings></configuration>");
            try
            {
                Assert.Equal(expected, new Page4ViewModel(null).SelfHost);
            }
            finally
            {
                File.Delete(ConfigPath.Path);
            }
        }
    }
}
