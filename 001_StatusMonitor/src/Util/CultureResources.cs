using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using StatusMonitor.Properties;

namespace StatusMonitor.Util
{
    /// <summary>
    /// The languages offered and the switch between them. App.xaml's ObjectDataProvider
    /// "ResourceInstance" creates the resource object through GetResourceInstance; bindings to it
    /// are read again after ChangeCulture.
    /// </summary>
    public class CultureResources
    {
        private static readonly List<CultureInfo> cultures;
        private static ObjectDataProvider provider;

        static CultureResources()
        {
            cultures = new List<CultureInfo>();
            cultures.Add(CultureInfo.GetCultureInfo("ja-JP"));
            cultures.Add(CultureInfo.GetCultureInfo("en-US"));
        }

        public static IList<CultureInfo> Cultures { get { return cultures; } }

        public Resources GetResourceInstance()
        {
            return new Resources();
        }

        public static ObjectDataProvider ResourceProvider
        {
            get
            {
                if ((provider == null) && (Application.Current != null))
                {
                    provider = Application.Current.FindResource("ResourceInstance") as ObjectDataProvider;
                }
                return provider;
            }
        }

        public static void ChangeCulture(CultureInfo culture)
        {
            // The culture is set before Refresh so rebound strings are read in the new language.
            Resources.Culture = culture;
            ResourceProvider.Refresh();
        }
    }
}
