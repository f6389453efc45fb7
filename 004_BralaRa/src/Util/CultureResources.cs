/*
 * Keeps the fixed list of UI cultures, Japanese first and then US English, and switches the
 * culture used by the generated Resources class. After switching, it refreshes a data provider
 * taken from the application resources so that bound text is read again.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using BralaRa.Properties;

namespace BralaRa.Util
{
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
                // The provider is looked up only while an Application exists and is cached once
                // found; until then each call tries again and may return null.
                if ((provider == null) && (Application.Current != null))
                {
                    provider = Application.Current.FindResource("ResourceInstance") as ObjectDataProvider;
                }
                return provider;
            }
        }

        public static void ChangeCulture(CultureInfo culture)
        {
            Resources.Culture = culture;
            ResourceProvider.Refresh();
        }
    }
}
