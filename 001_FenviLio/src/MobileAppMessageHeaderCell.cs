/*
 * Shows a group header in the message list: one bold white label on dark green that fills the cell
 * and shows the group's StoreName.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class MobileAppMessageHeaderCell : ViewCell
	{

		public MobileAppMessageHeaderCell ()
		{
			var lbl = new Label { 
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				BackgroundColor = ColorUtils.DarkNordaRoGreen, 
				VerticalTextAlignment = TextAlignment.Center, 
				FontAttributes = FontAttributes.Bold,
				FontSize = LabelUtils.LargeLabel,
				TextColor = Color.White,
			};
			// The "{0}" format passes StoreName through unchanged, and OneWay means the header
			// only reads from the group.
			lbl.SetBinding (Label.TextProperty, new Binding ("StoreName", BindingMode.OneWay, stringFormat: "{0}"));
			View = lbl;


		}
	}
}
