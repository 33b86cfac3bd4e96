/*
 * Declares a view model with no state or behavior of its own.
 */
namespace Core.Ui.ViewModels
{
    public class SubscriptionViewModel : ViewModels.Base.ViewModelBase
    {
        public SubscriptionViewModel()
        {
        }
    }
}
