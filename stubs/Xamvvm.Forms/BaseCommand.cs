// Stand-in for Xamvvm.Forms' commands: an ICommand over a delegate, with an optional
// can-execute test, untyped or with a typed parameter.
using System;
using System.Windows.Input;

namespace Xamvvm
{
    public class BaseCommand : ICommand
    {
        readonly Action<object> _execute;
        readonly Func<object, bool> _canExecute;

        public BaseCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// Never raised: no caller asks for CanExecute to be read again.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }

    /// <summary>
    /// A BaseCommand whose parameter is cast to T (null gives default(T)).
    /// </summary>
    public class BaseCommand<T> : BaseCommand
    {
        public BaseCommand(Action<T> execute, Func<T, bool> canExecute = null)
            : base(p => execute(Cast(p)), canExecute == null ? (Func<object, bool>)null : p => canExecute(Cast(p)))
        {
            if (execute == null)
            {
                throw new ArgumentNullException(nameof(execute));
            }
        }

        static T Cast(object parameter)
        {
            return parameter == null ? default(T) : (T)parameter;
        }
    }
}
