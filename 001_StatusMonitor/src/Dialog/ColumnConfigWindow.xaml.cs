/*
 * Lets the user reorder the columns of the active grid view or reset them to defaults. It then
 * saves each column's width, visibility and display index to the StatusMonitor XML configuration
 * under a section named after the active tab. The constructor sorts the given columns by
 * DisplayIndex and derives that section name from stored settings. Up and Down swap a column with
 * its neighbour, Init restores default values by PropertyName and re-sorts, and OK rewrites the
 * section.
 */
using StatusMonitor.Util;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// ColumnConfigWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ColumnConfigWindow : Window
    {
        /// <summary>
        /// Holds references to the caller's column objects, so edits made here change those objects
        /// even when the dialog is cancelled.
        /// </summary>
        private ObservableCollection<DataGridColumnInfo> selectedColumns;
        /// <summary>
        /// Configuration section name. It stays empty when the stored tab value is not "status",
        /// "transfer" or "settings".
        /// </summary>
        string category = string.Empty;

        public ColumnConfigWindow(ObservableCollection<DataGridColumnInfo> columns)
        {
            InitializeComponent();

            selectedColumns = new ObservableCollection<DataGridColumnInfo>();

            // For each position 0..Count-1, takes the first column whose DisplayIndex equals it.
            // Example: indices {2,0,1} come out in the order 0,1,2. A column with a repeated or
            // out-of-range index is not added.
            for (int currIndex = 0; currIndex < columns.Count; currIndex++)
            {
                foreach (var item in columns)
                {
                    if (currIndex == item.DisplayIndex)
                    {
                        selectedColumns.Add(item);
                        break;
                    }
                }
            }

            XmlConf xmlConf = new XmlConf("StatusMonitor", "StatusMonitor");

            // The fallback value matches none of the tab names tested below, so a missing setting
            // leaves category empty.
            string tabSelected = xmlConf.GetValue("Settings", "category", "DEFAULT@#$");
            string settingsCategory = xmlConf.GetValue("Settings", "SettingsCategory", string.Empty);
            string statusCategory = xmlConf.GetValue("Settings", "StatusCategory", string.Empty);

            if (tabSelected == "status")
            {
                // When StatusCategory holds "General", the section becomes "statusGeneral", which
                // is one of the names Button_Init_Click recognises.
                category = tabSelected + statusCategory;
            }

            if (tabSelected == "transfer")
            {
                // The transfer tab always uses this fixed section name.
                category = "statusTransfer";
            }

            if (tabSelected == "settings")
            {
                category = tabSelected + settingsCategory;
            }
            listBox_selected.ItemsSource = selectedColumns;
            listBox_selected.SelectedIndex = 0;
        }

        /// <summary>
        /// 入力画面のOKボタンクリック時の処理
        /// </summary>
        /// <param name="sender">通知元オブジェクト</param>
        /// <param name="e">通知元イベント</param>
        private void Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            XmlConf xmlConf = new XmlConf("StatusMonitor", "StatusMonitor");
            // Deleting the whole section first removes keys for columns no longer listed. Each
            // column is then written as "width,visibility,displayIndex" under its PropertyName.
            xmlConf.DeleteSection(category);

            foreach (var item in selectedColumns)
            {
                xmlConf.SetValue(category, item.PropertyName, item.Width + "," + item.ColumnVisibility.ToString() + "," + item.DisplayIndex);
            }
            DialogResult = true;
        }

        /// <summary>
        /// 入力画面のCancelボタンクリック時の処理
        /// </summary>
        /// <param name="sender">通知元オブジェクト</param>
        /// <param name="e">通知元イベント</param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// 列の上移動ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">通知元オブジェクト</param>
        /// <param name="e">通知元イベント</param>
        private void Button_Up_Click(object sender, RoutedEventArgs e)
        {
            if (listBox_selected.SelectedIndex < 0)
            {
                return;
            }

            int currentIndex = listBox_selected.SelectedIndex;

            // The top row cannot move up.
            if (currentIndex < 1 || listBox_selected.Items.Count - 1 < currentIndex)
            {
                return;
            }

            // Swaps the DisplayIndex values before moving the entries, so the saved indices keep
            // matching the list order. Example: rows 1 and 2 holding 1 and 2 end up holding 2 and
            // 1.
            int tmplateIndex = selectedColumns[currentIndex].DisplayIndex;
            selectedColumns[currentIndex].DisplayIndex = selectedColumns[currentIndex - 1].DisplayIndex;
            selectedColumns[currentIndex - 1].DisplayIndex = tmplateIndex;

            try
            {
                // Any exception from Move ends the handler, but the DisplayIndex swap above has
                // already been made.
                selectedColumns.Move(currentIndex, currentIndex - 1);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// 列の下移動ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">通知元オブジェクト</param>
        /// <param name="e">通知元イベント</param>
        private void Button_Down_Click(object sender, RoutedEventArgs e)
        {
            if (listBox_selected.SelectedIndex < 0)
            {
                return;
            }

            int currentIndex = listBox_selected.SelectedIndex;

            // The bottom row cannot move down.
            if (currentIndex < 0 || listBox_selected.Items.Count - 1 <= currentIndex)
            {
                return;
            }

            // Same swap as Button_Up_Click, applied with the next row.
            int tmplateIndex = selectedColumns[currentIndex].DisplayIndex;
            selectedColumns[currentIndex].DisplayIndex = selectedColumns[currentIndex + 1].DisplayIndex;
            selectedColumns[currentIndex + 1].DisplayIndex = tmplateIndex;

            try
            {
                selectedColumns.Move(currentIndex, currentIndex + 1);
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Chooses the default column list from MainWindow that matches category. For a name not
        /// listed in the switch, defaultSource stays null; iterating it then throws, and the catch
        /// ends the handler.
        /// </summary>
        private void Button_Init_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ObservableCollection<DataGridColumnInfo> defaultSource = null;
                switch (category)
                {
                    case "statusPlayback":
                        // DEFALTのリストを初期化
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.StatusPlaybackColumn);
                        break;
                    case "statusGeneral":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.StatusGeneralColumn);
                        break;
                    case "statusTransfer":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.StatusTransferColumn);
                        break;
                    case "settingsSystem":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingSystemColumn);
                        break;
                    case "settingsNetwork":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingNetworkColumn);
                        break;
                    case "settingsMenu":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingMenuColumn);
                        break;
                    case "settingsChannel":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingChannelColumn);
                        break;
                    case "settingsPlayback":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingPlaybackColumn);
                        break;
                    case "settingsSerial":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingSerialColumn);
                        break;
                    case "settingsVideo":
                        defaultSource = new ObservableCollection<DataGridColumnInfo>(MainWindow.SettingVideoColumn);
                        break;
                }
                // Copies the default index, visibility and width onto each column with the same
                // PropertyName. Columns with no default entry keep their current values.
                foreach (var item in selectedColumns)
                {
                    foreach (var item1 in defaultSource)
                    {
                        if (item.PropertyName == item1.PropertyName)
                        {
                            item.DisplayIndex = item1.DisplayIndex;
                            item.ColumnVisibility = item1.ColumnVisibility;
                            item.Width = item1.Width;
                            break;
                        }
                    }
                }

                // ソートする
                // DisplayIndexを基準にソート
                ObservableCollection<DataGridColumnInfo> tmpList = new ObservableCollection<DataGridColumnInfo>();
                // Re-sorts by DisplayIndex. Unlike the constructor loop there is no break, so
                // every column sharing an index is added. Columns whose index is outside
                // 0..Count-1 are left out.
                for (int currIndex = 0; currIndex < selectedColumns.Count; currIndex++)
                {
                    foreach (var item in selectedColumns)
                    {
                        if (currIndex == item.DisplayIndex)
                        {
                            tmpList.Add(item);
                        }
                    }
                }
                // selectedColumnsをクリアして再度ソート済みのリストを利用する
                selectedColumns.Clear();
                // Refills the same collection instance that the list box is bound to.
                foreach (var item in tmpList)
                {
                    selectedColumns.Add(item);
                }
            }
            catch (Exception)
            {
                // Any failure during the reset ends the handler; changes applied before it remain.
                return;
            }
        }
    }
}
