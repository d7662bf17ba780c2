/*
 * Shows a recipient as one padded horizontal row, with the bound full name on the left and the
 * bound read-time text pushed to the right edge.
 */
using FenviLio;
using Xamarin.Forms;

namespace FenviLio
{
    public class RecipientReadViewCell : ViewCell
    {
        public RecipientReadViewCell() : base()
        {
            var mainNameLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.SmallLabel
            };
            mainNameLabel.SetBinding(Label.TextProperty, new Binding("FullName"));

            var mainLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(3),
                Orientation = StackOrientation.Horizontal,
            };

            // EndAndExpand takes the space left after the name and right-aligns the text, so the
            // time stays at the row's end however long the name is.
            var readTimeLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = LabelUtils.SmallLabel
            };
            readTimeLabel.SetBinding(Label.TextProperty, new Binding("ReadDateTimeDisplay"));

            mainLayout.Children.Add(mainNameLabel);
            mainLayout.Children.Add(readTimeLabel);

            View = mainLayout;
        }
    }
}
