// Stand-in for MR.Gestures' tap handling: the down, up, tapping sequence that Grid and
// StackLayout run on a tap.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    static class Tapping
    {
        /// <summary>
        /// The recognizer through which a platform (or a host calling SendTapped) taps the element.
        /// </summary>
        public static TapGestureRecognizer CreateRecognizer(Action tap)
        {
            var recognizer = new TapGestureRecognizer();
            recognizer.Tapped += (s, e) => tap();
            return recognizer;
        }

        public static void Run(ICommand down, ICommand up, ICommand tapping, object tappingParameter)
        {
            Execute(down, null);
            Execute(up, null);
            Execute(tapping, tappingParameter);
        }

        static void Execute(ICommand command, object parameter)
        {
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }
    }
}
