/*
 * Adapts two delegates to the WPF ICommand interface so view models can expose commands. A null
 * execute makes Execute do nothing, and a null canExecute makes the command always enabled.
 * CanExecuteChanged fires only when RaiseCanExecuteChanged is called.
 */
using System;
using System.Windows.Input;

namespace BralaRa.ViewModel
{
    public class DelegateCommand : ICommand
    {
        public delegate bool DelegateCanExecute(object parameter);
        public delegate void DelegateExecute(object parameter);

        DelegateExecute execute;
        DelegateCanExecute canExecute;

        public DelegateCommand(DelegateExecute execute_, DelegateCanExecute canExecute_)
        {
            this.execute = execute_;
            this.canExecute = canExecute_;
        }

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null) {
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        public void Execute(object parameter)
        {
            if(execute != null) {
                execute(parameter);
            }
        }

        public bool CanExecute(object parameter)
        {
            return (canExecute == null) || canExecute(parameter);
        }
    }
}
