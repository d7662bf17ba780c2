/*
 * Builds a login screen whose button checks that both fields are filled, then sends the
 * credentials through WSMethods.DoLogin with LoginCompleted as the callback. DoLogin shows a busy
 * message that LoginCompleted hides. LoginCompleted turns the reply into an alert, the
 * change-password flow or the main page, with the last two reached through the injected
 * ILoginManager. The "Forgot Password?" link requests a temporary password for the typed name and
 * then opens the change-password flow. The layout puts the image at the top and a green band
 * behind the lower part of the form.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
public class LoginPage : BaseIsBusyContentPage
{
	private Entry username;
	private Entry password;

	/// <summary>
	/// Supplied by the caller and used to leave this page, either to the main page or to the
	/// change-password flow.
	/// </summary>
	private ILoginManager _Mgr;

	public LoginPage (ILoginManager ilm)
	{
		_Mgr = ilm;

		var loginButton = new Button
		{
			Text = "Login"
		};
		loginButton.Clicked += (sender, e) => {
			// IsNullOrEmpty rejects both null and "", so no request is sent unless both fields
			// hold text.
			if(string.IsNullOrEmpty(username.Text) || string.IsNullOrEmpty(password.Text))
			{
				DisplayAlert("Validation Error", "Username and Password are required", "Re-try");
			}
			else
			{
				DoLogin();
			}
		};
		loginButton.BackgroundColor = ColorUtils.NordaRoGreen;
		loginButton.FontSize = LabelUtils.MediumLabel;

		var forgotPW = new Label {
			FontAttributes = FontAttributes.Italic,
			Text = "Forgot Password?",
			TextColor = Color.Black
		};

		var tapForgotPW = new TapGestureRecognizer ();
		tapForgotPW.Tapped += async (s, e) => {
			if(username.Text != "")
			{
				// Stored as the current user so the temporary-password request and the
				// change-password flow act on the typed name.
				ELLEDORApplication.Current.CurrentUserName = username.Text;

				// Shrinks the label to 95% and restores it, 50 ms each way, as tap feedback.
				await forgotPW.ScaleTo(.95, 50, Easing.CubicOut);
				await forgotPW.ScaleTo(1, 50, Easing.CubicIn);

				await DisplayAlert("Forgot Password", "A temporary password has been sent to the email address associated with this username", "OK");
				// The alert above is awaited, so this request and the switch to changing the
				// password run only after the user dismisses it.
				WSMethods.CreateTempPassword(ELLEDORApplication.Current.CurrentUserName, null);
				_Mgr.ChangePassword();
			}
			else
			{
				await DisplayAlert("Username", "You must enter a username", "OK");
			}
		};
		forgotPW.GestureRecognizers.Add (tapForgotPW);

		var tapForgot = new TapGestureRecognizer ();
		tapForgot.Tapped += async (s, e) => {
			await Navigation.PushModalAsync(new ForgotUsernamePage());
		};

		var forgotUser = new Label {
			FontAttributes = FontAttributes.Italic,
			Text = "Forgot Username?",
			TextColor = Color.Black,
			AutomationId = "ForgotUsername"
		};
		forgotUser.GestureRecognizers.Add (tapForgot);

		// Prefills the last user name if the "UserName" application property exists, otherwise
		// starts empty.
		username = new Entry 
		{ 
			Text = ELLEDORApplication.Current.Properties.ContainsKey("UserName") ? (string)ELLEDORApplication.Current.Properties ["UserName"] : "" 
		};
		password = new Entry { Text = "", IsPassword = true };

		var contentPanel = new StackLayout 
		{
			Padding = new Thickness (10, 10, 10, 10),

			// child views
			Children = {
				new Label {
					Text = "Login",
					TextColor = Color.White,
					FontSize = LabelUtils.LargeLabel
				},
				new Label { 
					Text = "Username" ,
					TextColor = Color.Black
				},
				username,
				new Label { 
					Text = "Password",
					TextColor = Color.Black
				},
				password,
				loginButton,
				forgotPW,
				forgotUser
			}
		};
		contentPanel.BackgroundColor = ColorUtils.LightNordaRoGreen;
		contentPanel.Spacing = 2;
		username.BackgroundColor = Color.White;
		username.TextColor = Color.Black;
		// Children[0] is the "Login" title label, so only the title gets the dark strip.
		contentPanel.Children [0].BackgroundColor = ColorUtils.DarkNordaRoGreen;
		password.BackgroundColor = Color.White;
		password.TextColor = Color.Black;

		var image = new Image();
		image.Aspect = Aspect.AspectFit;
		// iOS loads Default.png and every other platform loads splash.png.
		if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS) 
		{
			image.Source = ImageSource.FromFile ("Default.png");
		} 
		else 
		{
			image.Source = ImageSource.FromFile ("splash.png");
		}

		BoxView bvNordaRo = new BoxView {
			Color = ColorUtils.NordaRoGreen
		};

		// The columns share the width 10:80:10, so on a 400-unit-wide page the middle column,
		// which holds the image and form, is 320 wide.
		var main = new Grid
		{
			VerticalOptions = LayoutOptions.FillAndExpand,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Padding = new Thickness(0),
			RowDefinitions = {
				new RowDefinition {Height = new GridLength(30, GridUnitType.Star)},
				new RowDefinition {
					Height = new GridLength(5, GridUnitType.Star)
				},
				new RowDefinition {
					Height = new GridLength(34, GridUnitType.Auto)
				},
				new RowDefinition {Height = new GridLength(31, GridUnitType.Star)}
			},
			ColumnDefinitions = {
				new ColumnDefinition {Width = new GridLength(10, GridUnitType.Star)},
				new ColumnDefinition {Width = new GridLength(80, GridUnitType.Star)},
				new ColumnDefinition {Width = new GridLength(10, GridUnitType.Star)}
			}
		};
		// Children.Add takes left, right, top, bottom with right and bottom exclusive, so the
		// image fills the middle column of row 0.
		main.Children.Add(image, 1, 2, 0, 1);
		// The box spans all three columns across rows 2 and 3, and the form spans rows 1 and 2, so
		// the form's lower part sits over the green band.
		main.Children.Add(bvNordaRo, 0, 3, 2, 4);
		main.Children.Add(contentPanel, 1, 2, 1, 3);


		BackgroundColor = Color.White;
		this.InsertContent(main);
	}

	/// <summary>
	/// The alerts are raised through BeginInvokeOnMainThread. Any error or a cancellation ends here
	/// with one generic credentials alert.
	/// </summary>
	private void LoginCompleted(object sender, TryLoginCompletedEventArgs e)
	{
		HideBusyMessage();
		string error = null;
		if (e.Error != null) 
		{
			error = e.Error.Message;
		} 
		else if (e.Cancelled) 
		{
			error = "Cancelled";
		}

		if (!string.IsNullOrEmpty (error)) 
		{
			Device.BeginInvokeOnMainThread(() => {DisplayAlert("Login", "There was a problem logging in. Please check your credentials and contact the administrator if the problem persists", "OK");});
			return;
		}

		// The reply is parsed under the same lock object WSMethods exposes. An unparsed reply
		// shows nothing, with the busy message already hidden.
		lock (WSMethods.WebClientLock) 
		{
			IWSResponse wsr = PlatformObjects.GetWSResponse (e.Result);
			if (wsr.Parsed) 
			{
				if (wsr.Result) 
				{
					if (_Mgr != null) 
					{
						Device.BeginInvokeOnMainThread(() => 
							{ 
								// Checked in order: a forced logout with a main page shows
								// "Account Disabled", otherwise RequirePasswordChange false logs
								// in, and true asks for a new password.
								if(wsr.ForceLogout && ELLEDORApplication.Current.MainPage != null)
								{
									ELLEDORApplication.Current.MainPage.DisplayAlert("Login", "This User Account is Disabled", "Cancel");
								}
								else if(!wsr.GetBool("RequirePasswordChange"))
								{
									// The logged-in flag is set before SaveAllProperties so it is
									// persisted, then the main page is shown and notifications are
									// checked.
									ELLEDORApplication.Current.IsLoggedIn = true;
									ELLEDORApplication.Current.SaveAllProperties();
									_Mgr.ShowMainPage();
									PlatformObjects.GetNotificationRegistrationManager().CheckUserNotifications();
								}
								else
								{
									DisplayAlert("Login", "You must change your password", "OK");
									_Mgr.ChangePassword();
								}
							});

					}
				} 
				else 
				{
					Device.BeginInvokeOnMainThread(() => 
							{ 
								DisplayAlert("Login", "Failed Login", "Cancel");
							});
				}
			}
		}
	}


	private void DoLogin()
	{
		// Shown before the request. LoginCompleted hides it on every outcome.
		ShowBusyMessage("Logging In");
		ELLEDORApplication.Current.CurrentUserName = username.Text;
		// Reset to 1000 on every login attempt before the request is made.
		ELLEDORApplication.Current.ExponentialRetryMilliseconds = 1000;
		WSMethods.DoLogin (username.Text, password.Text, LoginCompleted);
	}
}
}
