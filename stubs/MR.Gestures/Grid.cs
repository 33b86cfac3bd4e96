// Stand-in for MR.Gestures' Grid: a Xamarin.Forms Grid whose tap runs DownCommand, UpCommand
// and TappingCommand (with TappingCommandParameter).
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    public class Grid : Xamarin.Forms.Grid
    {
        public static readonly BindableProperty DownCommandProperty =
            BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(Grid));

        public static readonly BindableProperty UpCommandProperty =
            BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(Grid));

        public static readonly BindableProperty TappingCommandProperty =
            BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(Grid));

        public static readonly BindableProperty TappingCommandParameterProperty =
            BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Grid));

        public Grid()
        {
            GestureRecognizers.Add(Tapping.CreateRecognizer(Tap));
        }

        public ICommand DownCommand
        {
            get { return (ICommand)GetValue(DownCommandProperty); }
            set { SetValue(DownCommandProperty, value); }
        }

        public ICommand UpCommand
        {
            get { return (ICommand)GetValue(UpCommandProperty); }
            set { SetValue(UpCommandProperty, value); }
        }

        public ICommand TappingCommand
        {
            get { return (ICommand)GetValue(TappingCommandProperty); }
            set { SetValue(TappingCommandProperty, value); }
        }

        public object TappingCommandParameter
        {
            get { return GetValue(TappingCommandParameterProperty); }
            set { SetValue(TappingCommandParameterProperty, value); }
        }

        /// <summary>
        /// Performs a tap: down, up, then tapping.
        /// </summary>
        public void Tap()
        {
            // MR.Gestures runs DownCommand and UpCommand when a finger touches and leaves the
            // grid, passing its event args when no parameter is set; this stub runs them only on a
            // tap, back to back, with null.
            Tapping.Run(DownCommand, UpCommand, TappingCommand, TappingCommandParameter);
        }
    }
}
