/*
 * Builds list rows with a bound description followed by a set number of right-aligned bound value
 * columns, all in a single-row grid. Subclasses change only the column count, and the base
 * constructor builds every cell from that count.
 */
using System;
using Xamarin.Forms;

namespace FenviLio
{
    public class Generic2DataColumnViewCell : ViewCell
    {
        /// <summary>
        /// The base constructor reads this before any subclass constructor body runs, so overrides
        /// must return a constant and must not depend on subclass fields.
        /// </summary>
        protected virtual int NumberOfDatacolumns => 2;
        public Generic2DataColumnViewCell()
        {
            // Splits 60 star units among the value columns, against 40 for the description. Two
            // columns give 30 each (40/30/30), 3 give 20, 4 give 15 and 5 give 12, so the total
            // stays 100. Math.Max keeps the width at least 1 if the count goes above 60.
            int width = Math.Max(1, 60 / NumberOfDatacolumns);

            var grid = new Grid() { BackgroundColor = Color.White, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = new Thickness(1f, 0f, 1f, 0f) };
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(40, GridUnitType.Star) });
            grid.ColumnSpacing = 0f;

            var myLabel = new Label { FontSize = LabelUtils.MediumLabel, VerticalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.CenterAndExpand };
            myLabel.SetBinding(Label.TextProperty, new Binding("Description"));
            myLabel.SetBinding(Label.TextColorProperty, new Binding("DescriptionTextColor"));
            myLabel.SetBinding(Label.BackgroundColorProperty, new Binding("DescriptionBackgroundColor"));
            grid.Children.Add(myLabel, 0, 1, 0, 1);

            // Value column i sits in grid column i and binds to Value{i}, Value{i}TextColor and
            // Value{i}BackgroundColor, so the bound item needs those names for every i up to the
            // count.
            for (int i = 1; i <= NumberOfDatacolumns; i++)
            {
                var dValue = new Label { FontSize = LabelUtils.MediumLabel, HorizontalTextAlignment = TextAlignment.End, VerticalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.CenterAndExpand };
                dValue.SetBinding(Label.TextProperty, new Binding($"Value{i}"));
                dValue.SetBinding(Label.TextColorProperty, new Binding($"Value{i}TextColor"));
                dValue.SetBinding(Label.BackgroundColorProperty, new Binding($"Value{i}BackgroundColor"));
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(width, GridUnitType.Star) });
                grid.Children.Add(dValue, i, i + 1, 0, 1);
            }

            View = grid;
        }
        
    }

    public class Generic1DataColumnViewCell : Generic2DataColumnViewCell
    {
        protected override int NumberOfDatacolumns => 1;
        public Generic1DataColumnViewCell() : base() { }
    }

    public class Generic3DataColumnViewCell : Generic2DataColumnViewCell
    {
        protected override int NumberOfDatacolumns => 3;
        public Generic3DataColumnViewCell() : base() { }
    }

    public class Generic4DataColumnViewCell : Generic2DataColumnViewCell
    {
        protected override int NumberOfDatacolumns => 4;
        public Generic4DataColumnViewCell() : base() { }
    }

    public class Generic5DataColumnViewCell : Generic2DataColumnViewCell
    {
        protected override int NumberOfDatacolumns => 5;
        public Generic5DataColumnViewCell() : base() { }
    }

}
