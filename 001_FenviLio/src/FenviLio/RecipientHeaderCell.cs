/*
 * Lays out a recipient group header row: a bold name label that takes headerGesture taps, and an
 * end-aligned label bound to ExpandCollapseString.
 */
using Xamarin.Forms;

using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class RecipientHeaderCell : ViewCell
	{


		public RecipientHeaderCell(TapGestureRecognizer selectHeaderCallback) : base()
		{
			ELLEDORLabel LabelSection = new ELLEDORLabel
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				FontSize = LabelUtils.LargeLabel,
				FontAttributes = FontAttributes.Bold
			};
			LabelSection.SetBinding (Label.TextProperty, new Binding ("FullName"));
			// Binding the row itself into Tag is what lets OnHeaderTapped find the group whose
			// members to show or hide.
			LabelSection.SetBinding (ELLEDORLabel.TagProperty, new Binding ("Self"));
			LabelSection.GestureRecognizers.Add (selectHeaderCallback);

			var LabelExpandCollapse = new ELLEDORLabel
			{
				HorizontalOptions = LayoutOptions.End,
				FontSize = LabelUtils.LargeLabel,
				FontAttributes = FontAttributes.Bold
			};

			LabelExpandCollapse.SetBinding (Label.TextProperty, new Binding ("ExpandCollapseString"));

			var layoutLine = new StackLayout
			{ 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				IsVisible = true,
				Orientation = StackOrientation.Horizontal,
				Padding = 0.0
			};
			layoutLine.Children.Add(LabelSection);
			layoutLine.Children.Add (LabelExpandCollapse);
			View = layoutLine;
		}
	}
}
