/*
 * A two-column row that pairs a caption label with a text entry. The text is exposed through
 * Value, and PropertyName is a caller-set tag that nothing here reads.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile;

namespace FenviLio
{
	public class TextPropertyLayout : Grid
	{
        public string PropertyName
        {
            get;
            set;
        }

        private Entry _Entry;
        
        /// <summary>
        /// Passes the entry's Text through unchanged in both directions. The empty-string fallback
        /// applies only without an entry, and the constructor always creates one.
        /// </summary>
        public string Value
        {
            get
            {
                var returnData = "";

                if (_Entry != null)
                {
                    returnData = _Entry.Text;
                }

                return returnData;
            }

            set
            {
                if (_Entry != null)
                {
                    _Entry.Text = value;
                }
            }
        }

        /// <summary>
        /// TextPropertyLayout
        /// </summary>
        /// <param name="labelText"></param>
        public TextPropertyLayout(string labelText)
		{
            Label label = new Label{ FontSize = LabelUtils.LargeLabel, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, 
                HorizontalTextAlignment = TextAlignment.Start, Text = labelText };
            // The entry is centred in its half of the row, so its width follows its content
            // instead of filling the column.
            _Entry = new Entry{ HorizontalOptions = LayoutOptions.Center };

            HorizontalOptions = LayoutOptions.CenterAndExpand;
            Padding = new Thickness(5, 0, 5, 0);

            //Rows
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star)});

            //Columns
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Children.Add(label, 0, 1, 0, 1);
            Children.Add(_Entry, 1, 2, 0, 1);
        }
    }
}
