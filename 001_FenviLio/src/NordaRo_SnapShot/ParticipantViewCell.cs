/*
 * Shows one participant as a row: the bound FullName on the left, with its font attributes taken
 * from BoldFont, and an image bound to ObjectSelectedImg at the right end. The name label expands
 * to fill the spare width, which keeps the image pinned to the row's right edge.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class ParticipantViewCell : ViewCell
	{
		public ParticipantViewCell()
		{
			var participantName = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = LabelUtils.SmallLabel
			};
			participantName.SetBinding(Label.TextProperty, new Binding("FullName"));
			participantName.SetBinding(Label.FontAttributesProperty, new Binding("BoldFont"));

			var selectedImage = new Image
			{
				HorizontalOptions = LayoutOptions.End,
				Aspect = Aspect.AspectFit
			};
			selectedImage.SetBinding(Image.SourceProperty, new Binding("ObjectSelectedImg"));

			var layout = new StackLayout 
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(3),
				Orientation = StackOrientation.Horizontal,							
			};

		    layout.Children.Add(participantName);
		    layout.Children.Add(selectedImage);

			View = layout;
		}
	}
}
