/*
 * Lets the user pick or delete a saved interrupt-playback preset. The constructor and the select
 * and delete paths each open the "presets_all" configuration under the application's name. The
 * list holds the entries returned by GetAllInterruptPlaybackPresetAll. Choosing an entry, by OK or
 * by double-click, reloads the full preset by name into Info and closes the dialog with
 * DialogResult true.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using StatusMonitor.Properties;
using StatusMonitor.Util;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// OpenPresetAllWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class OpenPresetAllWindow : Window
    {
        /// <summary>
        /// Binding source for the list. SettingsList raises PropertyChanged only when it is
        /// replaced; items being added or removed are reported by the collection itself.
        /// </summary>
        public class ViewModel : INotifyPropertyChanged
        {
            public ObservableCollection<InterruptPlayback_ViewModel> SettingsList
            {
                get { return this._SettingsList; }
                private set { this._SettingsList = value; OnPropertyChanged("SettingsList"); }
            }

            private ObservableCollection<InterruptPlayback_ViewModel> _SettingsList = new ObservableCollection<InterruptPlayback_ViewModel>();

            /// <summary>
            /// プロパティの値が変更されたときに発生するイベント
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// プロパティの値が変更されたときに発生するイベント
            /// </summary>
            /// <param name="e">イベント引数</param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// プロパティの値が変更されたときに発生するイベント
            /// </summary>
            /// <param name="name">プロパティ名</param>
            protected virtual void OnPropertyChanged(string name)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// Filled only by SelectSetting, so it stays unset if the dialog is cancelled.
        /// </summary>
        public InterruptPlayback_ViewModel Info
        {
            get;
            private set;
        }

        private ViewModel viewModel = new ViewModel();


        public OpenPresetAllWindow()
        {
            InitializeComponent();

            this.DataContext = this.viewModel;

            XmlConf wkXmlConf = new XmlConf(System.Windows.Application.ResourceAssembly.GetName().Name, "presets_all");
            foreach (var axItem in wkXmlConf.GetAllInterruptPlaybackPresetAll())
            {
                this.viewModel.SettingsList.Add(axItem);
            }
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            if (SelectSetting())
            {
                this.DialogResult = true;
            }
        }

        private bool SelectSetting()
        {
            // With no selection it warns and returns false, so the dialog stays open.
            InterruptPlayback_ViewModel wkSitem = this.ListView_SettingsList.SelectedItem as InterruptPlayback_ViewModel;
            if (wkSitem == null)
            {
                MessageBox.Show(Properties.Resources.ErrMsg_LoadSetting_NoSelected, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            XmlConf wkXmlConf = new XmlConf(System.Windows.Application.ResourceAssembly.GetName().Name, "presets_all");
            // The listed entry is used only for its name: the preset is read again by that name,
            // then ContentPresetTitle is set to the name.
            this.Info = wkXmlConf.GetInterruptPlaybackPresetAll(wkSitem.Name);
            this.Info.ContentPresetTitle = wkSitem.Name;
            return true;
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Button_Delete_Click(object sender, RoutedEventArgs e)
        {
            InterruptPlayback_ViewModel wkSitem = this.ListView_SettingsList.SelectedItem as InterruptPlayback_ViewModel;
            if (wkSitem == null)
            {
                MessageBox.Show(Properties.Resources.ErrMsg_LoadSetting_NoSelected, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            XmlConf wkXmlConf = new XmlConf(System.Windows.Application.ResourceAssembly.GetName().Name, "presets_all");
			// After a delete the whole list is cleared and reread from the file instead of
			// dropping one entry, so it matches what remains stored.
			wkXmlConf.DeleteInterruptPlaybackPresetAll(wkSitem.Name);

            // コレクションを初期化
            this.viewModel.SettingsList.Clear();

            // プリセットファイルからプリセットを再読み込み
            foreach (var axItem in wkXmlConf.GetAllInterruptPlaybackPresetAll())
            {
                this.viewModel.SettingsList.Add(axItem);
            }
        }

        /// <summary>
        /// A double-click takes the same path as OK.
        /// </summary>
        private void ListViewItem_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (SelectSetting())
            {
                this.DialogResult = true;
            }
        }
    }
}
