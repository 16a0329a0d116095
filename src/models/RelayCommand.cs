/*
 * ICommand that hands the command parameter to the stored delegate; CanExecute always returns true
 * and CanExecuteChanged is never raised here.
 */
using System;
using System.Windows.Input;

namespace TestSeriePad.models
{
    public class RelayCommand : ICommand
    {
        public event EventHandler CanExecuteChanged;

        private Action<object> action;
        public RelayCommand(Action<object> _action)
        {
            action = _action;
        }
        public bool CanExecute(object parameter)
        {
            return true;
        }
        public void Execute(object parameter)
        {
            action(parameter);
        }
    }
}
