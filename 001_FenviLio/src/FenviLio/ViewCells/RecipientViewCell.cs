/*
 * Shows a selectable recipient as a horizontal row holding the full name and a checkbox image. The
 * name's font attributes come from the bound BoldFont value, and the image source is bound to
 * ObjectSelectedImg.
 */
using FenviLio;
using Xamarin.Forms;

namespace FenviLio
{
    public class RecipientViewCell : ViewCell
    {
        public RecipientViewCell() : base()
        {
            var mainNameLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = LabelUtils.SmallLabel
            };
            mainNameLabel.SetBinding(Label.TextProperty, new Binding("FullName"));
            mainNameLabel.SetBinding(Label.FontAttributesProperty, new Binding("BoldFont"));

            var mainLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(3),
                Orientation = StackOrientation.Horizontal,
            };

            // AspectFit scales the bound image to fit its slot without cropping, and End places it
            // after the name, which fills the remaining width.
            var checkBoxImg = new Image()
            {
                HorizontalOptions = LayoutOptions.End,
                Aspect = Aspect.AspectFit
            };
            checkBoxImg.SetBinding(Image.SourceProperty, new Binding("ObjectSelectedImg"));

            mainLayout.Children.Add(mainNameLabel);
            mainLayout.Children.Add(checkBoxImg);

            View = mainLayout;
        }
    }
}
