/*
 * A table cell with a label and a right-aligned button in two equal columns. Button taps are
 * relayed as the cell's ButtonClicked event, with the button as sender and empty event arguments.
 */
using System;

using Xamarin.Forms;
using ELLEDOR.Mobile;

namespace FenviLio
{
	public class ButtonCell : ViewCell
	{
        public event EventHandler ButtonClicked;

        /// <summary>
        /// OnButtonClicked
        /// </summary>
        public void OnButtonClicked(object sender)
        {
            // Does nothing when no handler is attached.
            if (ButtonClicked != null)
            {
                ButtonClicked(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// ButtonCell
        /// </summary>
        /// <param name="buttonText">Button text</param>
		public ButtonCell(string buttonText, int withFactor)
		{
            Label label = new Label{ FontSize = LabelUtils.LargeLabel, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, 
                HorizontalTextAlignment = TextAlignment.Start};
            Button button = new ELLEDORButton();
            button.Text = buttonText;
            button.HorizontalOptions = LayoutOptions.EndAndExpand;

            // Forwarding through the ButtonClicked event lets handlers be attached after the cell
            // is built, as SettingsPage does.
            button.Clicked += (sender, e) => { this.OnButtonClicked(sender); };

            Grid grid = new Grid();
            grid.HorizontalOptions = LayoutOptions.CenterAndExpand;
            grid.Padding = new Thickness(5, 0, 5, 0);

            //Rows
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star)});

            //Columns
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            grid.Children.Add(label, 0, 1, 0, 1);
            grid.Children.Add(button, 1, 2, 0, 1);

            View = grid;
        }
    }
}
