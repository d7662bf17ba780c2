/*
 * List row showing a name beside an image aligned to the end. The row gets its text, bold or
 * regular font and image by binding to Name, BoldFont and ObjectSelectedImg, so any bound item
 * must expose properties with those names for the row to show them.
 */
using Xamarin.Forms;

namespace FenviLio
{
	public class MMRecipientViewCell : ViewCell
	{
		public MMRecipientViewCell()
		{
			var label = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = LabelUtils.SmallLabel
            };
            label.SetBinding(Label.TextProperty, new Binding("Name"));
            label.SetBinding(Label.FontAttributesProperty, new Binding("BoldFont"));

            var image = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                Aspect = Aspect.AspectFit,
            };
            image.SetBinding(Image.SourceProperty, new Binding("ObjectSelectedImg"));

            var layout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(3),
                Orientation = StackOrientation.Horizontal,
                Children = { label, image }
            };

            View = layout;
		}
	}
}
