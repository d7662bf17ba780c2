/*
 * Defines the row records behind the store detail screens: per-employee labor, department sales,
 * StoreSOS time-range rows and a generic row with a description and five value cells.
 * EmployeeLabor derives a field color from ApproachingOT. StoreDataDetail pairs each of its cells
 * with a text color and a background color. These start from fixed defaults, and write-only hex
 * string properties can override them one cell at a time.
 */
using System;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class EmployeeLabor : BaseObject
    {
        public string EmployeeName { get; set; }
        public Guid EmployeeId { get; set; }
        public decimal LaborHours { get; set; }
        public decimal LaborAmount { get; set; }
        public decimal LaborWTDHours { get; set; }
        public decimal LaborWTDAmount { get; set; }
        public bool ClockedIn { get; set; }

        public EmployeeLabor() : base() { } 
        
        /// <summary>
        /// Always reads false and discards assignments, so FieldColor below resolves to White.
        /// </summary>
        public bool ApproachingOT { get { return false; } set {} }

        public Xamarin.Forms.Color FieldColor
        {
            get
            {
                // White when ApproachingOT is false and Red when it is true. The setter ignores
                // any value, so the color cannot be assigned from outside.
                if (!this.ApproachingOT)
                {
                    return Xamarin.Forms.Color.White;
                }                
                else
                {
                    return Xamarin.Forms.Color.Red;
                }
            }
            set { }
        }
    }

    /// <summary>
    /// One department's sales line: units, total and share of sales.
    /// </summary>
    public class StoreSales : BaseObject
    {
        public StoreSales() : base() { }
        public string Department { get; set; }
        public decimal Units { get; set; }
        public decimal TotalSales { get; set; }
        public decimal SalesPercent { get; set; }
        /// <summary>
        /// Stored separately from SalesPercent, and nothing here formats one from the other, so
        /// both must be filled by whoever builds the row.
        /// </summary>
        public string SalesPercentDisplay { get; set; }
    }

    public class StoreSOS : BaseObject
    {
        public StoreSOS() : base() { }
        /// <summary>
        /// All three fields are preformatted display text, not numbers.
        /// </summary>
        public string TimeRangeDescription {get; set;}
        public string CarCountDisplay { get; set; }
        public string OTDDisplay { get; set; }
    }

    public class StoreDataDetail : BaseObject
    {
        /// <summary>
        /// Description text defaults to ColorUtils.DarkNordaRoGreen, all value text to black and
        /// every background to transparent, so a row given no hex colors still renders with these.
        /// </summary>
        public StoreDataDetail() { 
            this.DescriptionTextColor = ColorUtils.DarkNordaRoGreen;
            this.Value1TextColor = Xamarin.Forms.Color.Black;
            this.Value2TextColor = Xamarin.Forms.Color.Black;
            this.Value3TextColor = Xamarin.Forms.Color.Black;
            this.Value4TextColor = Xamarin.Forms.Color.Black;
            this.Value5TextColor = Xamarin.Forms.Color.Black;

            this.DescriptionBackgroundColor = Xamarin.Forms.Color.Transparent;
            this.Value1BackgroundColor = Xamarin.Forms.Color.Transparent;
            this.Value2BackgroundColor = Xamarin.Forms.Color.Transparent;
            this.Value3BackgroundColor = Xamarin.Forms.Color.Transparent;
            this.Value4BackgroundColor = Xamarin.Forms.Color.Transparent;
            this.Value5BackgroundColor = Xamarin.Forms.Color.Transparent;
        }

        public string Description { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }

        public Color DescriptionTextColor { get; set; }
        public Color Value1TextColor { get; set; }
        public Color Value2TextColor { get; set; }
        public Color Value3TextColor { get; set; }
        public Color Value4TextColor { get; set; }
        public Color Value5TextColor { get; set; }

        public Color DescriptionBackgroundColor { get; set; }
        public Color Value1BackgroundColor { get; set; }
        public Color Value2BackgroundColor { get; set; }
        public Color Value3BackgroundColor { get; set; }
        public Color Value4BackgroundColor { get; set; }
        public Color Value5BackgroundColor { get; set; }

        /// <summary>
        /// Write-only: an empty string keeps the current color, and any other string goes through
        /// Color.FromHex, so "#FF0000" sets red text. Because it writes DescriptionTextColor
        /// directly, whichever of the pair is set last wins.
        /// </summary>
        public string DescriptionTextColorHex
        {
            set
            {
                // Only the exact empty string is skipped, so whitespace or malformed text still
                // reaches Color.FromHex.
                if (value != "")
                {
                    this.DescriptionTextColor = Color.FromHex(value);
                }
            }
        }
        /// <summary>
        /// Follows the same empty-string rule for Value1TextColor. Because there is no getter,
        /// reading the color back goes through Value1TextColor.
        /// </summary>
        public string Value1TextColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value1TextColor = Color.FromHex(value);
                }
            }
        }
        public string Value2TextColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value2TextColor = Color.FromHex(value);
                }
            }
        }
        public string Value3TextColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value3TextColor = Color.FromHex(value);
                }
            }
        }
        public string Value4TextColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value4TextColor = Color.FromHex(value);
                }
            }
        }
        public string Value5TextColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value5TextColor = Color.FromHex(value);
                }
            }
        }

        /// <summary>
        /// Like the text color setters, an empty string leaves the transparent default, so only
        /// cells given a hex value are shaded.
        /// </summary>
        public string DescriptionBackgroundColorHex
        {
            set
            {
                if (value != "")
                {
                    this.DescriptionBackgroundColor = Color.FromHex(value);
                }
            }
        }
        public string Value1BackgroundColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value1BackgroundColor = Color.FromHex(value);
                }
            }
        }
        public string Value2BackgroundColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value2BackgroundColor = Color.FromHex(value);
                }
            }
        }
        public string Value3BackgroundColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value3BackgroundColor = Color.FromHex(value);
                }
            }
        }
        public string Value4BackgroundColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value4BackgroundColor = Color.FromHex(value);
                }
            }
        }
        /// <summary>
        /// The last of the hex setters. Like the others, it changes only its own cell's color and
        /// leaves the rest untouched.
        /// </summary>
        public string Value5BackgroundColorHex
        {
            set
            {
                if (value != "")
                {
                    this.Value5BackgroundColor = Color.FromHex(value);
                }
            }
        }
    }
}
