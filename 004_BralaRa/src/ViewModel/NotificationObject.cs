/*
 * Base class that raises INotifyPropertyChanged for view models. Both overloads do nothing when no
 * handler is attached, and the string overload wraps the name in new event args on each call.
 */
using System.ComponentModel;

namespace BralaRa.ViewModel
{
    public class NotificationObject
        : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, e);
            }
        }

        protected virtual void RaisePropertyChanged(string name)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // INotifyPropertyChanged
    }
}
