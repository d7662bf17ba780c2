/*
 * Builds the row for one message as a vertical stack of labels bound to its category, creation
 * date, sent state, read-receipt date, subject and body. Fixed captions sit on the left of each
 * pair and bound status text on the right, and GetHorizontalStack does the pairing.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;


namespace FenviLio
{
	public class MobileAppMessageViewCell : ViewCell
	{
		/// <summary>
		/// Places two labels side by side with no padding or spacing, start-aligning the first and
		/// end-aligning the second, so a caption sits left and its status value right. It changes
		/// the alignment of the labels passed in.
		/// </summary>
		StackLayout GetHorizontalStack( Label lbl1, Label lbl2 )

		{

			StackLayout horizontalStack = new StackLayout (); 

			horizontalStack.Orientation = StackOrientation.Horizontal;
			horizontalStack.Padding = new Thickness (0);
			horizontalStack.Spacing = 0;

			lbl1.HorizontalTextAlignment = TextAlignment.Start;
			lbl2.HorizontalTextAlignment = TextAlignment.End;

			horizontalStack.Children.Add (lbl1);
			horizontalStack.Children.Add (lbl2);

			return horizontalStack;

		}


		public MobileAppMessageViewCell ()
		{

			// OnPlatform gives the same padding of 5 and spacing of 3 on every platform.
			StackLayout ActionCellStack = new StackLayout {
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				VerticalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(Xamarin.Forms.Device.OnPlatform(5,5,5)),
				Spacing = Device.OnPlatform(3,3,3)
			};

			Label lbl1 = new Label { Text = "Category:", TextColor = ColorUtils.DarkNordaRoGreen, FontSize=LabelUtils.LargeLabel, FontAttributes=FontAttributes.Bold, HorizontalOptions=LayoutOptions.FillAndExpand, HorizontalTextAlignment= TextAlignment.Start};

			Label lbl2 = new Label { HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center, FontSize = LabelUtils.LargeLabel}; 
			lbl2.SetBinding (Label.TextProperty, "Category");



			Label lbl3 = new Label { };
			lbl3.SetBinding (Label.TextProperty,"CreateDateString");
			lbl3.TextColor = ColorUtils.DarkNordaRoGreen;
			lbl3.FontSize = LabelUtils.SmallLabel;

			Label lbl4 = new Label {  };
			lbl4.SetBinding (Label.TextProperty,"SentToStoreText");
			// The text and colour of the sent and read-receipt labels both come from the bound
			// message, so each item picks its own colour.
			lbl4.SetBinding (Label.TextColorProperty,"SentToStoreColor");
			lbl4.FontSize = LabelUtils.SmallLabel;

			Label lbl5 = new Label {  };
			lbl5.SetBinding (Label.TextProperty,"ReadReceiptDateString");
			lbl5.SetBinding (Label.TextColorProperty,"ReadReceiptDateColor");
			lbl5.FontSize = LabelUtils.SmallLabel;

			// The rows read "Category:" with the creation date, then the category value with the
			// sent state, then "Subject:" with the read-receipt date.
			ActionCellStack.Children.Add(GetHorizontalStack(lbl1, lbl3));
			ActionCellStack.Children.Add(GetHorizontalStack(lbl2, lbl4));

			Label lbl7 = new Label { Text = "Subject:", TextColor = ColorUtils.DarkNordaRoGreen, FontSize=LabelUtils.LargeLabel, HorizontalOptions=LayoutOptions.FillAndExpand, HorizontalTextAlignment= TextAlignment.Start, FontAttributes=FontAttributes.Bold};

			Label lbl8 = new Label { HorizontalOptions = LayoutOptions.FillAndExpand}; 
			lbl8.SetBinding (Label.TextProperty, "Subject");
			lbl8.FontSize = LabelUtils.LargeLabel;

			ActionCellStack.Children.Add(GetHorizontalStack(lbl7, lbl5));
			// The subject and body get full-width rows under their captions.
			ActionCellStack.Children.Add(lbl8);

			Label lbl9 = new Label { Text = "Message:", TextColor = ColorUtils.DarkNordaRoGreen, FontSize=LabelUtils.LargeLabel, HorizontalOptions=LayoutOptions.FillAndExpand, HorizontalTextAlignment= TextAlignment.Start, FontAttributes=FontAttributes.Bold};

			Label lbl10 = new Label { Text="Message:", HorizontalOptions = LayoutOptions.FillAndExpand}; 
			lbl10.SetBinding (Label.TextProperty, "Message");
			lbl10.FontSize = LabelUtils.LargeLabel;

			ActionCellStack.Children.Add (lbl9);
			ActionCellStack.Children.Add (lbl10);

			View = ActionCellStack;


		}
	}
}
