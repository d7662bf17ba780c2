/*
 * Builds a list row that shows the bound item's UserName in a small black label inside a white
 * vertical stack.
 */
using Xamarin.Forms;

namespace FenviLio
{
    public class NotesViewCell : Xamarin.Forms.ViewCell
    {
        public NotesViewCell()
        {
            Label namesLabel = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            // The path is resolved against the cell's BindingContext, so each row shows the
            // UserName of the item it is bound to.
            namesLabel.SetBinding(Label.TextProperty, new Binding("UserName"));
            StackLayout stacklayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                    namesLabel
                }
            };
            View = stacklayout;
        }
    }
}
