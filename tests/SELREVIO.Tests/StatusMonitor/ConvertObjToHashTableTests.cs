using System.IO;
using System.Text;
using System.Xml.Serialization;
using global::StatusMonitor;
using global::StatusMonitor.Util;
using SELREVIO.version_1_1.relay;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // A relay report as the service sends it, read the way StatusMonitor reads a target's reply.
    public class ConvertObjToHashTableTests
    {
        /// <summary>
        /// Wraps the given elements in a relay root in the relay namespace, so XmlSerializer maps
        /// them onto relay_t as it does a target's reply.
        /// </summary>
        private static relay_t Read(string inner)
        {
            string ns = SELREVIO.version_1_1.ThisNamespace.URI;
            string xml = "<relay xmlns='" + ns + ".relay'>" + inner + "</relay>";
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                return (relay_t)new XmlSerializer(typeof(relay_t)).Deserialize(stream);
            }
        }

        [Fact]
        public void MenuSettings_AreCopiedAndAnAbsentMenuKeepsThem()
        {
            string ns = SELREVIO.version_1_1.ThisNamespace.URI;
            // Settings and menu each carry their own namespace: the URI plus ".relay.settings" and
            // ".relay.settings.menu".
            relay_t report = Read("<settings xmlns='" + ns + ".relay.settings'><menu xmlns='" + ns + ".relay.settings.menu'>"
                + "<mode>kiosk</mode><screensaver enabled='true'><wait_time unit='min'>30</wait_time></screensaver>"
                + "</menu></settings>");
            var target = new TargetInfo();

            ConvertObjToHashTable.GetMenuConfig(report, ref target);

            Assert.Equal("kiosk", target.MenuMode);
            Assert.Equal("true", target.ScreenSaverEnabled);
            // The wait time is joined with its unit in brackets: 30 with unit "min" gives
            // "30[min]".
            Assert.Equal("30[min]", target.ScreenSaverWaitTime);

            // A report without settings leaves the earlier values in place rather than clearing
            // them.
            ConvertObjToHashTable.GetMenuConfig(Read(""), ref target);
            Assert.Equal("kiosk", target.MenuMode);
        }
    }
}
