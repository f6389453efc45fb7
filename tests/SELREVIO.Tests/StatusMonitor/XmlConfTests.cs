using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using global::StatusMonitor;
using StatusMonitor.Util;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // The target list's store: manual and DCM targets kept in the settings file, account encrypted.
    public class XmlConfTests
    {
        // XmlConf's constructors log through the WPF App, which Mono lacks, so the test sets the
        // document and file that a constructor would load.
        private static XmlConf Open(string file)
        {
            var conf = (XmlConf)FormatterServices.GetUninitializedObject(typeof(XmlConf));
            var document = new XmlDocument();
            document.LoadXml("<root/>");
            typeof(XmlConf).GetField("xmlDocument", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(conf, document);
            typeof(XmlConf).GetField("filePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(conf, file);
            return conf;
        }

        [Fact]
        public void Targets_KeepAPasswordWithAColon()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                var conf = Open(file);
                conf.AddManualTarget(new TargetInfo { IpAddress = "127.0.0.1", Name = "m1", Username = "admin", Password = "pa:ss" });
                conf.AddDcmTarget(new TargetInfo { IpAddress = "127.0.0.1", Name = "d1", Username = "admin", Password = "pa:ss" });

                Assert.Equal("pa:ss", conf.GetManualTarget("m1").Password);
                Assert.Equal("pa:ss", conf.GetDcmTarget("d1").Password);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
