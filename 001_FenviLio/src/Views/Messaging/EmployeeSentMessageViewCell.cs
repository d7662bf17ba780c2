/*
 * Builds the list cell for a sent employee message. The cell is a white grid with 1-unit grey
 * borders holding recipient, date, subject, body and priority text, all bound from the cell's
 * BindingContext. The layout follows the deleted-message cell but has no 10-unit strip column, so
 * each text column index is one lower. It adds no context actions and makes no web calls.
 */
using Xamarin.Forms;

using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
    public class EmployeeSentMessageViewCell : ViewCell
    {
        public EmployeeSentMessageViewCell()
        {
            // FrameColor paints the border boxes and InfoColor the date, subject and body text.
            Color FrameColor = Color.FromHex("#c8c8c8");
            Color InfoColor = Color.FromHex("#5c5c5c");

            // Zero spacing keeps the 1-unit border rows and columns flush, so the grey boxes join
            // into a closed frame.
            Grid grid = new Grid() { BackgroundColor = Color.White, Padding = new Thickness(4, 3, 4, 3), VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, RowSpacing = 0, ColumnSpacing = 0 };
            // Columns: 0 is the left border (1), 1 the main text taking the remaining width
            // (star), 2 and 3 sized to content, 4 the right border (1). Rows: 0 and 4 are the
            // 1-unit top and bottom borders and 1 to 3 the text lines.
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Absolute) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Absolute) });
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) }); //Time - Recipient
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) }); //Time - Subject
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) }); //Time - Body
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });

            // The top box covers columns 1-4 of row 0, the next covers column 4 over all rows
            // (right), then columns 1-4 of row 4 (bottom). The left box in column 0 spans all five
            // rows, so it also fills the top-left and bottom-left corners.
            BoxView boxView2 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView2, 1, 0);
            Grid.SetColumnSpan(boxView2, 4);

            BoxView boxView3 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView3, 4, 0);
            Grid.SetRowSpan(boxView3, 5);

            BoxView boxView4 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView4, 1, 4);
            Grid.SetColumnSpan(boxView4, 4);

            BoxView boxView5 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView5, 0, 0);
            Grid.SetRowSpan(boxView5, 5);

            BoxView boxView6 = new BoxView() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Start };
            grid.Children.Add(boxView6, 1, 0);
            Grid.SetRowSpan(boxView6, 5);

            // The recipient text sets no LineBreakMode, unlike subject and body, so it uses the
            // Label default and can wrap, growing the auto-height row 1.
            var recipientLabel = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.SmallLabel,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start

            };
            recipientLabel.SetBinding(Label.TextProperty, new Binding("RecipientString"));

            recipientLabel.Margin = new Thickness(5, 5, 0, 5);
            grid.Children.Add(recipientLabel, 1, 1);

            var messageDateLabel = new Label
            {
                TextColor = InfoColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.MediumLabel,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.End

            };
            messageDateLabel.SetBinding(Label.TextProperty, new Binding("DisplayDate"));

            messageDateLabel.Margin = new Thickness(0, 5, 5, 5);
            // Exclusive right and bottom bounds give columns 2-3 and rows 1-3; top/end alignment
            // places the date at the upper right.
            grid.Children.Add(messageDateLabel, 2, 4, 1, 4);

            var messageSubjectLabel = new Label
            {
                TextColor = InfoColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.MediumLabel,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            messageSubjectLabel.SetBinding(Label.TextProperty, new Binding("Subject"));
            messageSubjectLabel.Margin = new Thickness(5, 0, 5, 5);
            grid.Children.Add(messageSubjectLabel, 1, 2);
            // Spanning columns 1-2 lets the subject run under the date area, and tail truncation
            // keeps it to one line.
            Grid.SetColumnSpan(messageSubjectLabel, 2);

            var messageBodyLabel = new Label
            {
                TextColor = InfoColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.SmallLabel,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            messageBodyLabel.SetBinding(Label.TextProperty, new Binding("Body"));
            messageBodyLabel.Margin = new Thickness(5, 0, 5, 5);
            // The body gets the same two-column span and truncation as the subject, in row 3 with
            // the small font.
            grid.Children.Add(messageBodyLabel, 1, 3);
            Grid.SetColumnSpan(messageBodyLabel, 2);

            var messagePriorityLabel = new Label
            {
                TextColor = Color.Red,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.LargeLabel,
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End

            };
            messagePriorityLabel.SetBinding(Label.TextProperty, new Binding("PriorityText"));

            messagePriorityLabel.Margin = new Thickness(5, 2, 5, 2);
            // Priority in column 3 over rows 2-3, cells that the date label's span also covers,
            // centred vertically against subject and body.
            grid.Children.Add(messagePriorityLabel, 3, 2);
            Grid.SetRowSpan(messagePriorityLabel, 2);

            // The grid is the whole cell; no ContextActions are added, so this cell offers no menu
            // actions.
            View = grid;
        }
    }
}
