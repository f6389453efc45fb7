/*
 * Holds one DCMCMC row for a table view: six text values for device, version, IP address, host
 * name, description and eigenvalue. Each setter stores its value and raises PropertyChanged, so a
 * grid bound to a collection of these rows refreshes a single cell when one value changes.
 */
using System;
using System.ComponentModel;
using StatusMonitor;

namespace StatusMonitor
{
    /// <summary>
    /// DCMCMCの情報(テーブルビューで使用)
    /// </summary>
    public class Dcmcmc : INotifyPropertyChanged
    {
        #region プロパティ
        /// <summary>
        /// Device
        /// </summary>
        public string Device
        {
            get { return _Device; }
            set { _Device = value; OnPropertyChanged("Device"); }
        }
        /// <summary>
        /// Every backing field starts as string.Empty, so a new row shows blank cells instead of
        /// nulls until the values are assigned.
        /// </summary>
        private string _Device = string.Empty;
        /// <summary>
        /// Version
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; OnPropertyChanged("Version"); }
        }
        private string _Version = string.Empty;
        /// <summary>
        /// IpAddress
        /// </summary>
        public string IP_address
        {
            get { return _IP_address; }
            // The notification name keeps the underscore and casing of the property, "IP_address",
            // which a binding path must match exactly.
            set { _IP_address = value; OnPropertyChanged("IP_address"); }
        }
        private string _IP_address = string.Empty;
        /// <summary>
        /// Host_Name
        /// </summary>
        public string Host_name
        {
            get { return _Host_name; }
            set { _Host_name = value; OnPropertyChanged("Host_name"); }
        }
        private string _Host_name = string.Empty;
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; OnPropertyChanged("Description"); }
        }
        private string _Description = string.Empty;
        /// <summary>
        /// Eigenvalue
        /// </summary>
        public string Eigenvalue
        {
            get { return _Eigenvalue; }
            // Eigenvalue is kept as text like the other fields, so no numeric parsing or
            // formatting happens in this class.
            set { _Eigenvalue = value; OnPropertyChanged("Eigenvalue"); }
        }
        private string _Eigenvalue = string.Empty;
        #endregion

        #region プロパティ変更イベント・ハンドラ
        /// <summary>
        /// With no subscribers the helpers below return without raising anything.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
