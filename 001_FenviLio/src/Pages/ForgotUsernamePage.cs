/*
 * Shows a modal page that asks for an email address so the app's usernames can be sent to it. Send
 * shows a busy message and calls GetUsernamesByEmailAddress. The callback hides the busy message.
 * If the parsed response's Result is true, it closes the modal. Otherwise it shows an alert with
 * the error text, "Cancelled", or a generic failure message. Cancel simply closes the modal.
 */
using System;

using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class ForgotUsernamePage : BaseIsBusyContentPage
	{
		Button buttonSend;
		Button buttonCancel;

		public ForgotUsernamePage ()
		{
			Title = "Forgot Username";

			var entryEmail = new Entry {
				Placeholder = "Enter Email",
				Keyboard = Xamarin.Forms.Keyboard.Email,
				BackgroundColor = Color.White,
				TextColor = Color.Black,
				Margin = new Thickness (0, 7, 0, 0)
			};

			buttonSend = new Button { 
				Text = "Send",
				BackgroundColor = ColorUtils.NordaRoGreen,
				FontSize = LabelUtils.MediumLabel,
				AutomationId = "ForgotUsernameSendButton",
				Margin = new Thickness (0, 7, 0, 0) 
			};

			buttonSend.Clicked += delegate {
				ShowBusyMessage ("Processing...");
				// The entry's text is passed as it is. If nothing has been typed it can be null.
				WSMethods.GetUsernamesByEmailAddress (entryEmail.Text, GetUsernamesByEmailAddressCompleted);
			};

			buttonCancel = new Button { 
				Text = "Cancel",
				BackgroundColor = ColorUtils.NordaRoGreen,
				FontSize = LabelUtils.MediumLabel,
				AutomationId = "ForgotUsernameCancelButton",
				Margin = new Thickness (0, 7, 0, 0) 
			};

			buttonCancel.Clicked += async delegate {
				await Navigation.PopModalAsync ();
			};

			StackLayout sl = new StackLayout {
				Padding = new Thickness (10, 10, 10, 10),
				Orientation = StackOrientation.Vertical,
				BackgroundColor = ColorUtils.LightNordaRoGreen,
				Spacing = 3,
				Children = {
					new Label {
						Text = "Enter your email address and any usernames for this app will be sent there",
						TextColor = Color.Black
					},
					entryEmail,
					buttonSend,
					buttonCancel
				}
			};

			var image = new Image {
				Aspect = Aspect.AspectFit,
				Source = ImageSource.FromFile ("Default.png")
			};

			var logoUnderlay = new BoxView {
				Color = ColorUtils.NordaRoGreen
			};

			// The star rows split their space 30:5:31. Column widths of 10:80:10 give the middle
			// column 80% of the page width.
			var grid = new Grid {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness (0),
				RowDefinitions = {
					new RowDefinition {
						Height = new GridLength (30, GridUnitType.Star)
					},
					new RowDefinition {
						Height = new GridLength (5, GridUnitType.Star)
					},
					new RowDefinition {
						Height = new GridLength (34, GridUnitType.Auto)
					},
					new RowDefinition {
						Height = new GridLength (31, GridUnitType.Star)
					}
				},
				ColumnDefinitions = {
					new ColumnDefinition { Width = new GridLength (10, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength (80, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength (10, GridUnitType.Star) }
				}
			};

			// In Grid.Children.Add the right and bottom arguments are exclusive. The logo sits in
			// column 1, row 0.
			grid.Children.Add (image, 1, 2, 0, 1);
			// The green underlay spans all three columns across rows 2 and 3.
			grid.Children.Add (logoUnderlay, 0, 3, 2, 4);
			// The form covers rows 1 and 2 of the middle column, so its lower part overlaps the
			// top of the underlay.
			grid.Children.Add (sl, 1, 2, 1, 3);

			InsertContent (grid);
		}

		void GetUsernamesByEmailAddressCompleted (object sender, GetUsernamesByEmailAddressCompletedEventArgs e)
		{
			// The busy message is hidden first, so it clears whether the request succeeded or
			// failed.
			HideBusyMessage ();

			string message = string.Empty;

			if (e.Error != null)
			{
				message = e.Error.Message;

			}
			else if(e.Cancelled)
			{
				message = "Cancelled";
			}

			if (string.IsNullOrEmpty (message)) 
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse wsresponse = PlatformObjects.GetWSResponse (e.Result);
					// Success is judged by the response's Result flag. A parsed response with a
					// false Result still shows the failure alert.
					if (wsresponse.Result) {
						Device.BeginInvokeOnMainThread (() => {
							Navigation.PopModalAsync ();
						});
					} else {
						Device.BeginInvokeOnMainThread (() => {
							DisplayAlert ("Forgot Username", "An email could not be sent at this time, please try again later.","OK");
						});
					}
				}

			}
			else
			{
				Device.BeginInvokeOnMainThread (() => {
					DisplayAlert ("Forgot Username", message, "OK");
				});
			}
		}
	}
}
