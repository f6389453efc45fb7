/*
 * Backs the folder-selection page. It holds the chosen data folder, seeded lazily from stored
 * settings, and lets the user pick one with a folder dialog. Next is allowed only while that
 * folder exists, and Previous is always disabled here.
 */
using System.Windows.Controls;
using System.Windows.Forms;

namespace BralaRa.ViewModel
{
    public class Page1ViewModel
        : PageViewModelBase
    {
        #region Constructors
        private MainViewModel main;
        public Page1ViewModel(MainViewModel main_)
        {
            main = main_;
        }
        #endregion // Constructors

        #region DisplayName
        public override string DisplayName
        {
            get { return Properties.Resources.Page1_Title; }
        }
        #endregion // DisplayName

        #region CanMovePrev
        public override bool CanMovePrev
        {
            get { return false; }
        }
        #endregion // CanMovePrev

        #region CanMoveNext
        public override bool CanMoveNext
        {
            // Checked on every query, so a null or nonexistent path returns false.
            get { return System.IO.Directory.Exists(DataFolder); }
        }
        #endregion // CanMoveNext

        #region BrowseDataFolderCommand
        private DelegateCommand _browseDataFolderCommand;
        public DelegateCommand BrowseDataFolderCommand
        {
            get
            {
                if (_browseDataFolderCommand == null)
                {
                    _browseDataFolderCommand = new DelegateCommand(
                        delegate(object parameter)
                        {
                            var dlg = new FolderBrowserDialog();
                            // The dialog opens at the current folder only if that folder exists,
                            // and a cancelled dialog leaves DataFolder unchanged.
                            if (System.IO.Directory.Exists(DataFolder)) {
                                dlg.SelectedPath = DataFolder;
                            }
                            if (dlg.ShowDialog() == DialogResult.OK) {
                                DataFolder = dlg.SelectedPath;
                            }
                        },
                        delegate(object parameter)
                        {
                            return true;
                        }
                    );
                }
                return _browseDataFolderCommand;
            }
        }
        #endregion // BrowseDataFolderCommand

        #region DataFolder
        private string _dataFolder;
        public string DataFolder
        {
            get
            {
                // Read from settings on first access; after a null assignment, the next get
                // reloads it.
                if (_dataFolder == null) {
                    _dataFolder = Util.Registry.Settings.DataFolder;
                }
                return _dataFolder;
            }
            set
            {
                _dataFolder = value;
                RaisePropertyChanged("DataFolder");
                // Tells Next to re-query CanMoveNext, since that depends on this path existing.
                main.MoveNextCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion // DataFolder
    }
}
