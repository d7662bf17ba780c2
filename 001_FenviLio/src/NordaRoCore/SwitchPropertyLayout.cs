/*
 * A two-column row that pairs a caption label with a switch. IsTrue reads and sets the switch, and
 * PropertyName is a caller-set tag that nothing here reads.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile;

namespace FenviLio
{
	public class SwitchPropertyLayout : Grid
	{
        public string PropertyName
        {
            get;
            set;
        }

        private Switch _Switch;
        
        /// <summary>
        /// Mirrors the switch's IsToggled in both directions. The false fallback applies only if
        /// the switch were missing, and both constructors always create it.
        /// </summary>
        public bool IsTrue
        {
            get
            {
                var returnData = false;

                if (_Switch != null)
                {
                    returnData = _Switch.IsToggled;
                }

                return returnData;
            }

            set
            {
                if (_Switch != null)
                {
                    _Switch.IsToggled = value;
                }
            }
        }

        /// <summary>
        /// SwitchPropertyLayout
        /// </summary>
        /// <param name="labelText"></param>
        public SwitchPropertyLayout(string labelText) : this(labelText, LabelUtils.LargeLabel)
		{
        }

        /// <summary>
        /// SwitchPropertyLayout
        /// </summary>
        public SwitchPropertyLayout(string labelText, double fontSize)
        {
            // The one-argument constructor passes LabelUtils.LargeLabel as fontSize, the size the
            // other property rows use.
            Label label = new Label{ FontSize = fontSize, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, 
                HorizontalTextAlignment = TextAlignment.Start, Text = labelText };
            // The switch starts off until IsTrue is set.
            _Switch = new Switch{ HorizontalOptions = LayoutOptions.Center };

            HorizontalOptions = LayoutOptions.CenterAndExpand;
            Padding = new Thickness(5, 0, 5, 0);

            //Rows
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star)});

             //Columns
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Children.Add(label, 0, 1, 0, 1);
            Children.Add(_Switch, 1, 2, 0, 1);
        }
    }
}
