/*
 * Lets the user write a message to one store, or to all of the user's stores when no store
 * performance is given, and send it through the web service. A grid stacks the title, a category
 * picker, a subject entry and a message editor above a Send button. Send checks that subject and
 * body are filled, shows a busy message and calls SendMobileAppMsg. SendMsgComplete hides the busy
 * message, closes the page on success and otherwise shows an alert.
 */
using System;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using System.ComponentModel;

namespace FenviLio
{
	public class SendMobileAppMessagePage : BaseIsBusyContentPage
	{
		public SendMobileAppMessagePage (StorePerformance sp)
		{

			Title = "Send Store Message";

			// The 2:3 star columns give captions 40% and inputs 60% of the width; only the fifth
			// row is star-sized, so the editor takes all the height the auto rows leave.
			Grid mainGrid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(5),
				RowDefinitions = 
				{   
					new RowDefinition{ Height = new GridLength(1, GridUnitType.Auto)},
					new RowDefinition{ Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition{ Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition{ Height = new GridLength(1, GridUnitType.Auto) },
					new RowDefinition{ Height = new GridLength(1, GridUnitType.Star), },
					new RowDefinition{ Height = new GridLength(1, GridUnitType.Auto) }
				},
				ColumnDefinitions = { 
					new ColumnDefinition{Width = new GridLength(2, GridUnitType.Star)},
					new ColumnDefinition{Width = new GridLength(3, GridUnitType.Star)}
				}, ColumnSpacing=0, BackgroundColor=ColorUtils.LightNordaRoGreen
			};

			// With a null sp the title reads "Send message to All User Stores" and the id "ALL" is
			// sent.
			string storeNumber = "All User Stores";
			string storeId = "ALL";
			if (sp != null) {
				storeNumber = sp.StoreName;
				storeId = sp.StoreId;
			}


			Label storeLbl1 = new Label 
			{ 

				HorizontalTextAlignment = TextAlignment.Center, 
				HorizontalOptions = LayoutOptions.FillAndExpand,
				FontSize = LabelUtils.LargeLabel,
				FontAttributes = FontAttributes.Bold
			};

			storeLbl1.Text = string.Format("Send message to {0}", storeNumber);
			// Left 0 and right 2 span both columns in row 0.
			mainGrid.Children.Add(storeLbl1, 0, 2, 0, 1);

			Label lblCategory = new Label {
				Text = "Message Category:",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment = TextAlignment.Center
			};

			Picker msgCategory = new Picker {
				HorizontalOptions = LayoutOptions.FillAndExpand, Title = "Message Category",
				BackgroundColor=Color.White,
				TextColor = Color.Black

			};

			msgCategory.Items.Add ("prevent or fix issues");
			msgCategory.Items.Add ("stay informed");
			msgCategory.Items.Add ("plan for change");
			// Preselecting the first item keeps SelectedIndex valid for the send handler.
			msgCategory.SelectedIndex = 0;

			mainGrid.Children.Add(lblCategory, 0, 1, 1, 2);
			mainGrid.Children.Add(msgCategory, 1, 2, 1, 2);
		


			Label lblSubject = new Label {
				Text = "Subject:",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment = TextAlignment.End
			};

			Entry subject = new Entry {
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor=Color.White,
				TextColor = Color.Black
			};
		

			mainGrid.Children.Add(lblSubject, 0, 1, 2, 3);
			mainGrid.Children.Add(subject, 1, 2, 2, 3);



			// editor is second below
			Label lblMessage = new Label
			{ 
				Text = "Message:"
			};

			Editor message = new Editor
			{ 
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				BackgroundColor=Color.White,
				TextColor = Color.Black

			};

			// button is third below
			Button doneBtn = new Button
			{
				Text = "Send"
			};

			doneBtn.Clicked += async (object sender, EventArgs e) => {

				// Subject is checked before body, so a form with neither reports only the missing
				// subject.
				if (string.IsNullOrEmpty (subject.Text)) {
					await DisplayAlert ("Message Not Sent", "This message has no subject", "OK");
				}
				else if (string.IsNullOrEmpty (message.Text)) {
					await DisplayAlert ("Message Not Sent", "This message has no body", "OK");
				}
				else
				{
					ShowBusyMessage("Sending...");
					// The category goes as its display text, not its index, together with the
					// local send time.
					WSMethods.SendMobileAppMsg (storeId, msgCategory.Items [msgCategory.SelectedIndex], subject.Text, message.Text, DateTime.Now, SendMsgComplete);
				}
			};

			mainGrid.Children.Add(lblMessage, 0, 2, 3, 4);
			mainGrid.Children.Add(message, 0, 2, 4, 5);
			mainGrid.Children.Add(doneBtn, 0, 2, 5, 6);

			InsertContent (mainGrid);

		}
		/// <summary>
		/// Runs when the send call completes: a transport error or cancel is shown as its message,
		/// and a reply that fails to parse or reports no success gets a generic alert.
		/// </summary>
		void SendMsgComplete(object sender, SendMobileAppMessageCompletedEventArgs e)
		{

			string displayMessage = null;

			HideBusyMessage ();

			if (e.Error != null)
			{
				displayMessage = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				displayMessage = "Canceled";
			}

			if (string.IsNullOrEmpty (displayMessage)) {
				lock (WSMethods.WebClientLock) {
					IWSResponse r = PlatformObjects.GetWSResponse(e.Result);
					// Only a parsed reply whose Result is true counts as sent, and the page then
					// pops back.
					if (r.Parsed && r.Result) {
						Device.BeginInvokeOnMainThread (() => {

							ELLEDORApplication.PopSynch();
						});
					} else {
						Device.BeginInvokeOnMainThread (() => DisplayAlert ("Message Not Sent", "The message could not be sent", "OK"));
					}
				}
			} else {
				Device.BeginInvokeOnMainThread (() => DisplayAlert ("Message Not Sent", displayMessage, "OK"));
			}
		}
	}


}
