using System.Globalization;
using global::StatusMonitor.Properties;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // Resources.Culture is static: run alone so other tests read the texts unchanged.
    [CollectionDefinition("resources culture", DisableParallelization = true)]
    public class ResourcesCultureCollection
    {
    }

    // The language list's choice as CultureResources.ChangeCulture sets it: ja-JP reads the
    // satellite assembly, en-US falls back to the neutral English.
    [Collection("resources culture")]
    public class ResourcesTests
    {
        [Fact]
        public void Culture_JaJpReadsJapaneseAndEnUsReadsEnglish()
        {
            CultureInfo saved = Resources.Culture;
            try
            {
                Resources.Culture = CultureInfo.GetCultureInfo("ja-JP");
                Assert.Equal("ファイル", Resources.MenuLabel_File);

                Resources.Culture = CultureInfo.GetCultureInfo("en-US");
                Assert.Equal("File", Resources.MenuLabel_File);
            }
            finally
            {
                Resources.Culture = saved;
            }
        }
    }
}
