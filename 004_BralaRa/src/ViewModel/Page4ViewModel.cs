/*
 * Wizard settings page with an Apply button that exposes two cache durations and a self-hosting
 * flag. Each value is loaded lazily on its first read: the durations from the registry settings
 * and the flag from the service config file beside the executable. Each is held in a nullable
 * field, so a later set overrides it without touching its source.
 */
using System.Xml;
using BralaRa.Properties;
using BralaRa.Util;

namespace BralaRa.ViewModel
{
   public class Page4ViewModel : PageViewModelBase
   {
       private MainViewModel main;

        public Page4ViewModel(MainViewModel main_)
        {
            main = main_;
        }

        public override string DisplayName
        {
            get { return Resources.Page4_Title; }
        }

        public override string CaptionNext
        {
            get { return Resources.Label_ButtonApply; }
        }

        #region CacheRelaySec

        private int? _CacheRelaySec;
        public int? CacheRelaySec
        {
            get
            {
                if (_CacheRelaySec == null) { _CacheRelaySec = Registry.Settings.CacheRelaySec; }
                return _CacheRelaySec;
            }
            set
            {
                // A null from the view is ignored, keeping the last value.
                if (value == null) { return; }

                _CacheRelaySec = value;

                // Clamped to 0..86400 seconds, which is one day: 90000 becomes 86400 and -5
                // becomes 0.
                if (_CacheRelaySec < 0) { _CacheRelaySec = 0; }
                if (_CacheRelaySec > 86400) { _CacheRelaySec = 86400; }
            }
        }

        #endregion


        #region CacheStatusSec

        private int? _CacheStatusSec;
        public int? CacheStatusSec
        {
            get
            {
                if (_CacheStatusSec == null) { _CacheStatusSec = Registry.Settings.CacheStatusSec; }
                return _CacheStatusSec;
            }
            set
            {
                if (value == null) { return; }

                _CacheStatusSec = value;

                if (_CacheStatusSec < 0) { _CacheStatusSec = 0; }
                if (_CacheStatusSec > 86400) { _CacheStatusSec = 86400; }
            }
        }

        #endregion


        #region SelfHost

        private bool? _SelfHost;
        public bool? SelfHost
        {
            get
            {
                if (_SelfHost == null)
                {
                    // Defaults to true when the config has no selfHosting entry; when it has one,
                    // only the exact, case-sensitive value "enabled" gives true.
                    _SelfHost = true;

                    var doc = new XmlDocument();
                    doc.Load(ConfigPath.Path);

                    var element = (XmlElement) doc.SelectSingleNode("/configuration/appSettings/add[@key='selfHosting']");
                    if (element != null)
                    {
                        var value = element.GetAttribute("value");
                        _SelfHost = (value == "enabled");
                    }
                }

                return _SelfHost;
            }
            // Setting null makes the next read load the config file again.
            set { _SelfHost = value; }
        } 
        #endregion
   }
}
