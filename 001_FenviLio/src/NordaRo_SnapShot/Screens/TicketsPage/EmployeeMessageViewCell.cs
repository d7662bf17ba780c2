/*
 * Builds a bordered list row for one employee message: a Grid framed by 1-unit grey lines holds a
 * coloured read-state strip plus sender, date, subject, body and priority labels, each bound by
 * property name to the row's binding context. A context-menu Delete item takes the message from
 * its bound Tag and asks WSMethods to delete it by id. DeleteMobileEmployeeMessageCompleted then
 * receives the result. A parsed response refreshes the top page on the main thread, and an error
 * or cancellation shows an alert instead.
 */
using System.Linq;

using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
    public class EmployeeMessageViewCell : ViewCell
    {
        public EmployeeMessageViewCell()
            : base()
        {
            Color lineColor = Color.FromHex("#c8c8c8");

            Color textColor = Color.FromHex("#5c5c5c");
            

            // Zero row and column spacing keeps the 1-unit border cells flush against the content
            // cells, so the frame lines meet without gaps.
            var outerGridLayout = new Grid
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(4, 3, 4, 3),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                ColumnSpacing = 0
            };

            // Six columns: a 1-unit left border, a 10-unit read strip, three star columns that
            // share the remaining width 2:1:1, and a 1-unit right border. For example, with 312
            // units of inner width, 300 remain after the 12 absolute units, giving 150, 75 and 75.
            outerGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Absolute) });
            outerGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Absolute) });
            outerGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            outerGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            outerGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            outerGridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Absolute) });
            
            // Five rows: a 1-unit top border, three equal star rows for content, and a 1-unit
            // bottom border.
            outerGridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });
            outerGridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            outerGridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            outerGridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            outerGridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });

            // The top border spans all six columns; Last() from System.Linq picks the child just
            // added so its span can be set.
            outerGridLayout.Children.Add(new BoxView { BackgroundColor = lineColor }, 0, 0);
            Grid.SetColumnSpan(outerGridLayout.Children.Last(), 6);

            // The right border sits in column 5 and spans all five rows, border rows included.
            outerGridLayout.Children.Add(new BoxView { BackgroundColor = lineColor }, 5, 0);
            Grid.SetRowSpan(outerGridLayout.Children.Last(), 5);

            outerGridLayout.Children.Add(new BoxView { BackgroundColor = lineColor }, 0, 4);
            Grid.SetColumnSpan(outerGridLayout.Children.Last(), 6);

            // The left border shares cell 0,0 with the top line and runs the full height.
            outerGridLayout.Children.Add(new BoxView { BackgroundColor = lineColor }, 0, 0);
            Grid.SetRowSpan(outerGridLayout.Children.Last(), 5);

            // This strip takes its colour from the item's ReadColor property and spans all five
            // rows of the 10-unit column, so it runs the row's full height.
            BoxView view = new BoxView { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Start };
            view.SetBinding(BoxView.BackgroundColorProperty, "ReadColor");

            outerGridLayout.Children.Add(view, 1, 0);
            Grid.SetRowSpan(outerGridLayout.Children.Last(), 5);
         
            Label labelSender = new Label
                {
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = LabelUtils.LargeLabel,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                    
                };

            labelSender.SetBinding(Label.TextProperty, "SenderDisplayName");
            labelSender.Margin = new Thickness(5, 5, 0, 5);

            // The sender sits in the wide column 2, in the first content row.
            outerGridLayout.Children.Add(labelSender, 2, 1);

            Label labelDisplayDate = new Label
                {
                    TextColor = textColor,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = LabelUtils.MediumLabel,
                    VerticalTextAlignment = TextAlignment.Start,
                    HorizontalTextAlignment = TextAlignment.End
                };

            labelDisplayDate.SetBinding(Label.TextProperty, "DisplayDate");
            labelDisplayDate.Margin = new Thickness(0, 5, 5, 5);
            
            // This overload takes left, right, top and bottom, with right and bottom exclusive, so
            // the date covers columns 3–4 and rows 1–3.
            outerGridLayout.Children.Add(labelDisplayDate, 3, 5, 1, 4);

            Label labelBodyText = new Label
                {
                    TextColor = textColor,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = LabelUtils.MediumLabel,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                };

            labelBodyText.SetBinding(Label.TextProperty, "Subject");
            labelBodyText.Margin = new Thickness(5, 0, 5, 5);
            // The subject spans columns 2–3 of the second content row; tail truncation cuts long
            // text at the end to fit that span.
            outerGridLayout.Children.Add(labelBodyText, 2, 2);
            Grid.SetColumnSpan(outerGridLayout.Children.Last(), 2); 
            
            Label labelBodyDescription = new Label
                {
                    TextColor = textColor,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = LabelUtils.SmallLabel,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                };

            labelBodyDescription.SetBinding(Label.TextProperty, "Body");
            labelBodyDescription.Margin = new Thickness(5, 0, 5, 5);
            // The body text goes in the third content row with the same span as the subject, but
            // in the smaller font.
            outerGridLayout.Children.Add(labelBodyDescription, 2, 3);
            Grid.SetColumnSpan(outerGridLayout.Children.Last(), 2); 

            ELLEDORLabel labelPriority = new ELLEDORLabel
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

            // Tag receives the item's Self property and Text receives PriorityText; the label then
            // fills column 4 across the second and third content rows.
            labelPriority.SetBinding(ELLEDORLabel.TagProperty, "Self");
            labelPriority.SetBinding(Label.TextProperty, "PriorityText");
            labelPriority.Margin = new Thickness(5, 2, 5, 2);

            outerGridLayout.Children.Add(labelPriority, 4, 2);
            Grid.SetRowSpan(outerGridLayout.Children.Last(), 2); 

            View = outerGridLayout;

            ELLEDORMenuItem menuDelete = new ELLEDORMenuItem { Text = "Delete" };
            // CommandParameter is bound to the whole item, but the Clicked handler below reads
            // Tag, which is bound to Self.
            menuDelete.SetBinding(Xamarin.Forms.MenuItem.CommandParameterProperty, new Binding("."));
            menuDelete.SetBinding(ELLEDORMenuItem.TagProperty, "Self");

            menuDelete.Clicked += (sender, e) =>
            {
                // The handler does nothing if the sender is not an ELLEDORMenuItem or if its Tag
                // is not a MobileEmployeeMessage.
                var mi = sender as ELLEDORMenuItem;

                if (mi != null)
                {
                    MobileEmployeeMessage messageToDelete = mi.Tag as MobileEmployeeMessage;

                    if (messageToDelete != null)
                    {
                        // Only the message id is sent; the outcome arrives later in
                        // DeleteMobileEmployeeMessageCompleted.
                        WSMethods.DeleteMobileEmployeeMessage(messageToDelete.MobileEmployeeMessageId, true, DeleteMobileEmployeeMessageCompleted);
                    }
                }
            };

            // Delete is the only context action added to this cell.
            ContextActions.Add(menuDelete);
        }

        /// <summary>
        /// Turns the asynchronous result into either a page refresh or an alert. An Error takes
        /// precedence over Cancelled, and either one sets errorstring and leads to an alert, while
        /// a null errorstring counts as success.
        /// </summary>
        void DeleteMobileEmployeeMessageCompleted(object sender, DeleteMobileEmployeeMessageCompletedEventArgs e)
        {
            string errorstring = null;

            if (e.Error != null)
            {
                errorstring = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                errorstring = "Canceled";
            }

            if (string.IsNullOrEmpty(errorstring))
            {
                // The response is read while holding WSMethods.WebClientLock, the same lock
                // TicketsPage takes when it reads its thread response.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsresponse = e.Result.GetWSResponse();

                    // An unparsed response neither refreshes nor alerts, so in that case the
                    // delete shows no visible effect.
                    if (wsresponse.Parsed)
                    {
                        // RefreshTop is queued on the main thread, so the UI work happens there
                        // whichever thread raised this callback.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ELLEDORApplication.RefreshTop();
                        });
                    }
                }
            }
            else
            {
                // For example, a cancelled call shows an alert titled Error with the text
                // Canceled.
                Device.BeginInvokeOnMainThread(() => ELLEDORApplication.Current.MainPage.DisplayAlert("Error", errorstring, "OK"));
            }
        }

    }

}
