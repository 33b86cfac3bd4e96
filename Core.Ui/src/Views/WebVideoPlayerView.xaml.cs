/*
 * Code-behind for a compiled XAML page tied to WebVideoPlayerViewModel; its constructor loads the
 * XAML, then sets the related list's column template.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

using Core.Ui.Controls;
using Core.Ui.ViewModels;
using Core.Ui.TemplateSelector;

namespace Core.Ui.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebVideoPlayerView : ContentPage, IBasePage<WebVideoPlayerViewModel>
	{
		public WebVideoPlayerView()
		{
			InitializeComponent();

			// Must follow InitializeComponent, which creates the RelatedList field; before that it
			// is still null.
			this.RelatedList.FlowColumnTemplate = new RelatedItemTemplateSelector();
		}
	}
}
