/*
 * Describes one column of a DataGrid: whether it shows, its header text, the name of a property,
 * its width and its position. Every setter stores the value and then raises PropertyChanged with
 * the property's name, so a bound view picks up each change. Width is kept as a string, not a
 * number, and visibility as a WPF Visibility value, not a bool.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows;

namespace StatusMonitor
{
    /// <summary>
    /// DataGridの列情報
    /// </summary>
    public class DataGridColumnInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every field at its default: the strings are null, DisplayIndex is 0 and
        /// ColumnVisibility is Visible, because Visible is the zero member of the Visibility enum.
        /// </summary>
        public DataGridColumnInfo()
        {
        }

        /// <summary>
        /// A default column of MainWindow: shown or collapsed, its display name and description.
        /// </summary>
        public DataGridColumnInfo(bool isVisible, string displayName, string description)
        {
            // False maps to Collapsed rather than Hidden, so a column that isn't shown takes up no
            // layout space.
            _ColumnVisibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            // The fields are written directly rather than through the setters, so no
            // PropertyChanged fires during construction. PropertyName, Width and DisplayIndex keep
            // their defaults here.
            _DisplayName = displayName;
            _Description = description;
        }

        /// <summary>
        /// Description of the column.
        /// </summary>
        public string Description
        {
            get { return _Description; }
            // There is no equality check, so assigning the same text again still raises a
            // notification.
            set { _Description = value; OnPropertyChanged("Description"); }
        }
        private string _Description;

        #region プロパティ
        /// <summary>
        /// 表示名
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                OnPropertyChanged("DisplayName");
            }
        }
        private string _DisplayName;
        /// <summary>
        /// プロパティ名
        /// </summary>
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                _PropertyName = value;
                OnPropertyChanged("PropertyName");
            }
        }
        private string _PropertyName;
        /// <summary>
        /// 幅
        /// </summary>
        public string Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
                OnPropertyChanged("Width");
            }
        }
        private string _Width;
        /// <summary>
        /// 順序
        /// </summary>
        public int DisplayIndex
        {
            get
            {
                return _DisplayIndex;
            }
            set
            {
                _DisplayIndex = value;
                OnPropertyChanged("DisplayIndex");
            }
        }
        private int _DisplayIndex;
        /// <summary>
        /// Carries no summary comment, yet works like the other properties: store the value, then
        /// notify with the exact name "ColumnVisibility".
        /// </summary>
        public Visibility ColumnVisibility
        {
            get
            {
                return _ColumnVisibility;
            }
            set
            {
                _ColumnVisibility = value;
                OnPropertyChanged("ColumnVisibility");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private Visibility _ColumnVisibility;
        #endregion

        #region プロパティ変更イベント・ハンドラ
        /// <summary>
        /// Does nothing when no handler is attached, so setters may be called before any view
        /// binds.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        /// <summary>
        /// The name string must match the property name exactly, or a binding listening for that
        /// property misses the update.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
