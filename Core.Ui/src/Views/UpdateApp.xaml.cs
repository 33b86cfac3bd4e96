/*
 * Code-behind for a compiled XAML page tied to UpdateAppViewModel.
 */
using System.CodeDom.Compiler;
using Core.Ui.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UpdateApp : IBasePage<UpdateAppViewModel>
	{
		public UpdateApp()
		{
			InitializeComponent();
            // Runs after the markup is loaded and hides the bar that a hosting NavigationPage
            // would show above this page.
            NavigationPage.SetHasNavigationBar(this,false);
        }
	}
}
