/*
 * A two-column row that pairs a caption label with a date picker. The chosen date is exposed
 * through Date, and PropertyName is a caller-set tag that nothing here reads.
 */
using System;

using Xamarin.Forms;
using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class DatePropertyLayout : Grid
	{
        public string PropertyName
        {
            get;
            set;
        }

        private DatePicker _DatePicker;
        
        /// <summary>
        /// Reading returns only the date part of the picker's value, with the time set to midnight.
        /// Nulls.DateNull is returned only if the picker were missing, and the only constructor
        /// always creates it.
        /// </summary>
        public DateTime Date
        {
            get
            {
                var returnData = Nulls.DateNull;

                if (_DatePicker != null)
                {
                    returnData = _DatePicker.Date.Date;
                }

                return returnData;
            }

            set
            {
                if (_DatePicker != null)
                {
                    // The value is stored as given; the time part is removed only when Date is
                    // read.
                    _DatePicker.Date = value;
                }
            }
        }

        /// <summary>
        /// DatePropertyLayout
        /// </summary>
        /// <param name="labelText"></param>
        public DatePropertyLayout(string labelText)
		{
            Label label = new Label{ FontSize = LabelUtils.LargeLabel, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, 
                HorizontalTextAlignment = TextAlignment.Start, Text = labelText };
            // The picker starts on today's date until a caller sets Date.
            _DatePicker = new DatePicker{ HorizontalOptions = LayoutOptions.Center, Date = DateTime.Today.Date };

            HorizontalOptions = LayoutOptions.CenterAndExpand;
            Padding = new Thickness(5, 0, 5, 0);

            //Rows
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star)});

            //Columns
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Children.Add(label, 0, 1, 0, 1);
            Children.Add(_DatePicker, 1, 2, 0, 1);
        }
    }
}
