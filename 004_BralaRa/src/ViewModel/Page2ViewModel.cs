/*
 * Backs the confirmation page by building a list of settings that pairs each stored value with the
 * value about to be applied. Only the data folder is listed, comparing the stored path with the
 * one chosen on Page1.
 */
using System.Collections.ObjectModel;

namespace BralaRa.ViewModel
{
    public class Page2ViewModel
        : PageViewModelBase
    {
        #region Constructors
        private MainViewModel main;
        public Page2ViewModel(MainViewModel main_)
        {
            main = main_;
        }
        #endregion // Constructors

        public override string DisplayName
        {
            get { return Properties.Resources.Page2_Title; }
        }

        #region Configurations
        private ObservableCollection<Configuration> _configurations;
        public ObservableCollection<Configuration> Configurations
        {
            get { return _configurations; }
            set
            {
                _configurations = value;
                RaisePropertyChanged("Configurations");
            }
        }

        /// <summary>
        /// Replaces the collection rather than editing it, so bindings see a single Configurations
        /// change; Page1's folder is read at call time.
        /// </summary>
        public void CreateConfigurations()
        {
            var configs = new ObservableCollection<Configuration>();
            configs.Add(new Configuration(
                Properties.Resources.Label_DataFolder,
                Util.Registry.Settings.DataFolder,
                main.Page1.DataFolder
            ));

            Configurations = configs;
        }

        /// <summary>
        /// Read-only row holding a name, the current value and the new value, all set once in the
        /// constructor.
        /// </summary>
        public class Configuration
        {
            public string Name { get; private set; }
            public string PresentValue { get; private set; }
            public string UpdatedValue { get; private set; }
            public Configuration(string name_, string presentValue_, string updatedValue_)
            {
                Name = name_;
                PresentValue = presentValue_;
                UpdatedValue = updatedValue_;
            }
        }
        #endregion // Configurations
    }
}
