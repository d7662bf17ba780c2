/*
 * Builds the list row for one ticket. A text column is bound to the row item's TicketNumber,
 * Status, Subject, DisplayName and CreateDate. Beside it sits an arrow image whose visibility
 * follows the item's HasMore. The labels are grouped into nested stack layouts and placed with the
 * image in a one-row, two-column grid, which becomes the cell's View.
 */
using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	#region tickets view cell
	/// <summary>
	/// Tickets view cell.
	/// </summary>
	public class TicketsViewCell : ViewCell
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FenviLio.TicketsViewCell"/> class.
		/// </summary>
		public TicketsViewCell ()
		{
			var lblTicketNumber = new Label () {
				FontSize = LabelUtils.MediumLabel, FontAttributes = FontAttributes.None, TextColor = Color.Blue, VerticalTextAlignment = TextAlignment.Start
			};
			// Property paths resolve against the cell's BindingContext, which the ListView sets to
			// the item shown in each row.
			lblTicketNumber.SetBinding (Label.TextProperty, "TicketNumber");
			var lblStatus = new Label () {
				FontSize = LabelUtils.MediumLabel, FontAttributes = FontAttributes.None, TextColor = Color.Blue, VerticalTextAlignment = TextAlignment.Center
			};
			lblStatus.SetBinding (Label.TextProperty, "Status");
			// Ticket number and status share one horizontal line, which becomes the top entry of
			// the vertical text column below.
			StackLayout secondSection = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				Spacing = 9,
				Padding = 3,
				VerticalOptions = LayoutOptions.End,
				Children = { lblTicketNumber, lblStatus }
			};

			var lblTicketSubject = new Label () {
				FontSize = LabelUtils.LargeLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center
			};
			lblTicketSubject.SetBinding (Label.TextProperty, "Subject");
			var lblTicketDisplayName = new Label () {
				FontSize = LabelUtils.MediumLabel, FontAttributes = FontAttributes.None, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center
			};
			lblTicketDisplayName.SetBinding (Label.TextProperty, "DisplayName");
			var lblTicketDate = new Label () {
				FontSize = LabelUtils.MediumLabel, FontAttributes = FontAttributes.None, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center
			};
			lblTicketDate.SetBinding (Label.TextProperty, "CreateDate");
			StackLayout firstSection = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Spacing = 0,
				Padding = 3,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = { secondSection, lblTicketSubject, lblTicketDisplayName, lblTicketDate}
			};
			Image moreImage = ImageUtils.ActionNextImage;
			// Binding IsVisible to HasMore hides the arrow for items whose HasMore is false.
			moreImage.SetBinding(Image.IsVisibleProperty, "HasMore");
			moreImage.VerticalOptions = LayoutOptions.CenterAndExpand;

			Grid layout = new Grid { 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(1, 0, 1, 0),
				RowDefinitions = {
					new RowDefinition {
						// The star column takes whatever width is left after the Auto column is
						// sized to the image, so the text fills the row and the arrow stays at the
						// right edge.
						Height = new GridLength(1, GridUnitType.Star)}},
				ColumnDefinitions = {
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) }},
				ColumnSpacing = 0
			};
			// The arguments are left, right, top and bottom. The text spans column 0 only and the
			// image spans column 1 only, both in row 0.
			layout.Children.Add (firstSection, 0, 1, 0, 1);
			layout.Children.Add (moreImage, 1, 2, 0, 1);
			View = layout;
		}
	}
	#endregion
}
