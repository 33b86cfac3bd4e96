/*
 * Code-behind for a XAML page compiled at build time and tied to SubscriptionViewModel through the
 * Xamvvm page interface.
 */
using System.CodeDom.Compiler;
using Core.Ui.ViewModels;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubscriptionView : IBasePage<SubscriptionViewModel>
    {
        public SubscriptionView()
        {
            InitializeComponent();
        }
    }
}
