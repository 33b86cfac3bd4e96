/*
 * Builds a login page entirely in code: the constructor creates its own view model, makes it the
 * binding context, and stacks a close button, two provider login buttons, a consent label and two
 * link buttons. Each button binds its Command to a view model property by name, so the behaviour
 * lives in the view model, and a misspelled or renamed property leaves a button without a command.
 */
using Core.PCL;
using Core.Ui.ViewModels;
using Xamarin.Forms;
using Xamvvm;

namespace Core.Ui.Views
{
	public class LoginView : ContentPage, IBasePage<LoginViewModel>
	{
		public LoginView()
		{
			// The page creates its own view model rather than receiving one, so state held by any
			// other instance is not seen here.
			var context = new LoginViewModel();
			this.Title = "Account";
			this.BindingContext = context;

			// The image is resolved from a file name, and the as-cast gives null rather than
			// throwing if the result is not a FileImageSource.
			var closeButton = new Button{ 
						VerticalOptions=LayoutOptions.Start,
						HorizontalOptions=LayoutOptions.End,
						BackgroundColor=Color.Transparent,
						Image=new FileImageSourceConverter().ConvertFromInvariantString("dialog_close") as FileImageSource
					};
			closeButton.SetBinding(Button.CommandProperty, "CloseDialogCommand");
			// Visibility follows ShowAsModal, so the close button is hidden unless that property
			// is true.
			closeButton.SetBinding(VisualElement.IsVisibleProperty, "ShowAsModal");

			// A Thickness of (10,40) means 10 on the left and right and 40 on the top and bottom.
			var facebookButton = new Button{VerticalOptions=LayoutOptions.Center,BackgroundColor=Color.FromHex("3B5998"),Image=new FileImageSourceConverter().ConvertFromInvariantString("ic_fb_logo.png") as FileImageSource,Text="Login with Facebook",HeightRequest=45,Margin=new Thickness(10,40) };
			facebookButton.SetBinding(Button.CommandProperty, "LoginFbCommand");

			var googleButton = new Button{VerticalOptions=LayoutOptions.Center,Margin=new Thickness(10),HeightRequest=45,BackgroundColor=Color.FromHex("D62E20"),Image=new FileImageSourceConverter().ConvertFromInvariantString("ic_google_logo.png") as FileImageSource,Text="Login with Google"};
			googleButton.SetBinding(Button.CommandProperty, "LoginGoogleCommand");

			var privacyPolicyButton = new Button{VerticalOptions=LayoutOptions.Center,Margin=new Thickness(10),TextColor=Color.Accent,Text="QuasaBex Privacy Policy"};
			privacyPolicyButton.SetBinding(Button.CommandProperty, "PrivacyPolicyCommand");

			var thirdPartyWebButton = new Button{VerticalOptions=LayoutOptions.Center,Margin=new Thickness(10),TextColor=Color.Accent,Text="Third Party website"};
			thirdPartyWebButton.SetBinding(Button.CommandProperty, "ThirdPartyWebCommand");

			// Children render top to bottom in list order, which places the consent label between
			// the login buttons and the two links it refers to.
			this.Content = new StackLayout
			{
				Children = {
					closeButton,
					facebookButton,
					googleButton,
					new Label{Margin=new Thickness(15),HorizontalTextAlignment=TextAlignment.Start,Text="By clicking the login button you will be redirected to the provider website or app(eg facebook or google) for login. By logging in, you agree to the following \"QuasaBex privacy policy\" and give your consent of using \"Third party Website\"."},
					privacyPolicyButton,
					thirdPartyWebButton,
				}
			};
		}
	}
}
