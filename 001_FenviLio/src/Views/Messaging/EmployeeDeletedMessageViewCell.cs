/*
 * Builds the list cell for a deleted employee message. The cell is a white grid framed by 1-unit
 * grey borders, with a 10-unit strip coloured from the item's ReadColor. Sender, date, subject,
 * body and priority text are bound from the cell's BindingContext. A "Restore" context action
 * reads the message id bound into its Tag and passes it to WSMethods.DeleteMobileEmployeeMessage.
 * DeleteMobileEmployeeMessageCompleted then refreshes the top page or shows an error alert, and
 * queues either one onto the main thread.
 */
using System;

using Xamarin.Forms;

using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
    public class EmployeeDeletedMessageViewCell : ViewCell
    {
        public EmployeeDeletedMessageViewCell()
        {
            // FrameColor paints the four border boxes and InfoColor the secondary text (date,
            // subject, body); both are local, so each cell instance gets its own values.
            Color FrameColor = Color.FromHex("#c8c8c8");
            Color InfoColor = Color.FromHex("#5c5c5c");

            // Zero row and column spacing lets the 1-unit edge rows and columns sit flush, so the
            // BoxViews placed there read as one continuous frame.
            Grid grid = new Grid() { BackgroundColor = Color.White, Padding = new Thickness(4, 3, 4, 3), VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, RowSpacing = 0, ColumnSpacing = 0 };
            // Columns: 0 is the left border (1), 1 the read strip (10), 2 the main text taking all
            // remaining width (star), 3 and 4 sized to their content, 5 the right border (1).
            // Rows: 0 and 4 are the 1-unit top and bottom borders and 1 to 3 hold the three text
            // lines.
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Absolute) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(10, GridUnitType.Absolute) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Absolute) });
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) }); //Sender - Time
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) }); //Subject - Time
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) }); //Body - Time
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });



            // The four grey boxes make the frame: this one spans all six columns of row 0 (top),
            // the next all five rows of column 5 (right), then all of row 4 (bottom) and all of
            // column 0 (left).
            BoxView boxView1 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView1, 0, 0);
            Grid.SetColumnSpan(boxView1, 6);

            BoxView boxView3 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView3, 5, 0);
            Grid.SetRowSpan(boxView3, 5);

            BoxView boxView4 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView4, 0, 4);
            Grid.SetColumnSpan(boxView4, 6);

            BoxView boxView5 = new BoxView() { BackgroundColor = FrameColor };
            grid.Children.Add(boxView5, 0, 0);
            Grid.SetRowSpan(boxView5, 5);

            // Full-height box in the 10-unit column whose background follows the bound item's
            // ReadColor, so the strip's colour is set by the data rather than here.
            BoxView boxView6 = new BoxView() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Start };
            boxView6.SetBinding(VisualElement.BackgroundColorProperty, "ReadColor");
            grid.Children.Add(boxView6, 1, 0);
            Grid.SetRowSpan(boxView6, 5);

            // The sender label sits alone in column 2 of row 1, so it gets only the star width and
            // leaves columns 3 and 4 to the date.
            var ownerLabel = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.LargeLabel,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start

            };
            ownerLabel.SetBinding(Label.TextProperty, new Binding("SenderDisplayName"));
            ownerLabel.Margin = new Thickness(5, 5, 0, 5);
            grid.Children.Add(ownerLabel, 2, 1);

            var arrivalLabel = new Label
            {
                TextColor = InfoColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.MediumLabel,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.End

            };
            arrivalLabel.SetBinding(Label.TextProperty, new Binding("DisplayDate"));

            arrivalLabel.Margin = new Thickness(0, 5, 5, 5);
            // This overload takes left, right, top and bottom with exclusive ends, so the date
            // covers columns 3-4 and rows 1-3; top/end alignment keeps its text at the upper
            // right.
            grid.Children.Add(arrivalLabel, 3, 5, 1, 4);

            var destLabel = new Label
            {
                TextColor = InfoColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.MediumLabel,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            destLabel.SetBinding(Label.TextProperty, new Binding("Subject"));
            destLabel.Margin = new Thickness(5, 0, 5, 5);
            grid.Children.Add(destLabel, 2, 2);
            // Spanning columns 2-3 lets the subject run under the date area, and tail truncation
            // keeps it to one line ending in an ellipsis.
            Grid.SetColumnSpan(destLabel, 2);

            var poLabel = new Label
            {
                TextColor = InfoColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.SmallLabel,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            poLabel.SetBinding(Label.TextProperty, new Binding("Body"));
            poLabel.Margin = new Thickness(5, 0, 5, 5);
            grid.Children.Add(poLabel, 2, 3);
            // The body uses the same span and truncation as the subject, one row lower and in the
            // small font.
            Grid.SetColumnSpan(poLabel, 2);

            var priorityLabel = new Label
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
            priorityLabel.SetBinding(Label.TextProperty, new Binding("PriorityText"));

            priorityLabel.Margin = new Thickness(5, 2, 5, 2);
            // Red bold priority text in column 4 over rows 2-3, centred against the subject and
            // body lines; those cells are also inside the date label's span.
            grid.Children.Add(priorityLabel, 4, 2);
            Grid.SetRowSpan(priorityLabel, 2);

            View = grid;

            {
                ELLEDORMenuItem cueSoft = new ELLEDORMenuItem
                {
                    Text = "Restore"
                };
                // CommandParameter gets the whole BindingContext item via ".", while Tag carries
                // only its MobileEmployeeMessageId; the Clicked handler below reads only Tag.
                cueSoft.SetBinding(Xamarin.Forms.MenuItem.CommandParameterProperty, new Binding(".")); //use the ViewModel as command parameter
                cueSoft.SetBinding(ELLEDORMenuItem.TagProperty, "MobileEmployeeMessageId");
                cueSoft.Clicked += (object sender, EventArgs e) =>
                {
                    ELLEDORMenuItem mi = sender as ELLEDORMenuItem;

                    // If the sender is not an ELLEDORMenuItem, or Types.GetGuid of the Tag yields
                    // Nulls.GuidNull, the handler returns without making any web call.
                    if (mi != null)
                    {
                        Guid messageId = Types.GetGuid(mi.Tag);
                        if (messageId != Nulls.GuidNull)
                        {
                            // The request completes asynchronously; this handler changes nothing
                            // itself, and any UI update comes from
                            // DeleteMobileEmployeeMessageCompleted.
                            WSMethods.DeleteMobileEmployeeMessage(messageId, false, DeleteMobileEmployeeMessageCompleted);
                        }
                    }
                };
                ContextActions.Add(cueSoft);

            }

        }

        /// <summary>
        /// Turns the event args into a single error string: the exception message when Error is
        /// set, otherwise "Canceled" when Cancelled, otherwise null. Error is tested first, so a
        /// failed call is never reported as cancelled.
        /// </summary>
        private void DeleteMobileEmployeeMessageCompleted(object sender, DeleteMobileEmployeeMessageCompletedEventArgs e)
        {
            string errorString = null;
            if (e.Error != null)
            {
                errorString = e.Error.Message;
            }

            else if (e.Cancelled)
            {
                errorString = "Canceled";
            }

            // e.Result is read only on this no-error path, and only while WSMethods.WebClientLock
            // is held. When the response is not Parsed, nothing is refreshed and no alert is
            // shown.
            if (String.IsNullOrEmpty(errorString))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
                    if (response.Parsed)
                    {
                        // Refreshing the top page touches the UI, so it is queued onto the main
                        // thread rather than run on the thread delivering the callback.
                        Device.BeginInvokeOnMainThread(() => { ELLEDORApplication.RefreshTop(); });
                    }
                }
            }
            else
            {
                // Errors and cancellation both end here, shown as an alert on the application's
                // main page, again queued onto the main thread.
                Device.BeginInvokeOnMainThread(() => ELLEDORApplication.Current.MainPage.DisplayAlert("Error", errorString, "OK"));
            }
        }
    }
}
