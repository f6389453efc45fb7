/*
 * Holds one text value and raises PropertyChanged with the name "text" each time it is set, so WPF
 * bindings to it refresh.
 */
using System;
using System.ComponentModel;

namespace StatusMonitor.Dialog
{
    public class UpdatingProggressText : INotifyPropertyChanged
    {
        public string text
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value;
                OnPropertyChanged("text");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// Wraps the name in event args; nothing is raised when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        private string _text;

    }
}
