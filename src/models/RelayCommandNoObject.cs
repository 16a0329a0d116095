/*
 * Like RelayCommand but drops the parameter and calls a parameterless Action; action is a public
 * field, so reassigning it changes later executions.
 */
using System;
using System.Windows.Input;

namespace TestSeriePad.models
{
    public class RelayCommandNoObject : ICommand
    {
        public event EventHandler CanExecuteChanged;
        public Action action;
        public RelayCommandNoObject(Action _action)
        {
            action = _action;
        }
        public bool CanExecute(object parameter)
        {
            return true;
        }
        public void Execute(object parameter)
        {
            action();
        }
    }

}
