/*
 * Turns one store's three flat sets of performance fields into items and groups them for display.
 * StorePerformance stores each metric's description, value, icon code, detail code, column
 * headers, max period code, detail type and tab description as separate properties. Item1, Item2
 * and Item3 package each set into a StorePerformanceItem with a 1-based index and a link back to
 * the parent. StorePerformanceItem maps its icon code to an arrow image name, and
 * StorePerformanceStoreGroup is an observable collection of such items labeled with a name and
 * short name.
 */
using System;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class StorePerformance : BaseObject
    {
        public string StoreName { get; set; }
        public string StoreId { get; set; }
        public string Performance1Description { get; set; }
        public string Performance1Value { get; set; }
        public string Performance1Icon { get; set; }
        public string Performance1DetailCode { get; set; }
        public string Performance1ColumnHeaders { get; set; }
        public string Performance1MaxPeriodCode { get; set; }
        public string Performance1DetailType { get; set; }
        public string Performance1TabDescription { get; set; }

        public string Performance2Description { get; set; }
        public string Performance2Value { get; set; }
        public string Performance2Icon { get; set; }
        public string Performance2DetailCode { get; set; }
        public string Performance2ColumnHeaders { get; set; }
        public string Performance2MaxPeriodCode { get; set; }
        public string Performance2DetailType { get; set; }
        public string Performance2TabDescription { get; set; }

        public string Performance3Description { get; set; }
        public string Performance3Value { get; set; }
        public string Performance3Icon { get; set; }
        public string Performance3DetailCode { get; set; }
        public string Performance3ColumnHeaders { get; set; }
        public string Performance3MaxPeriodCode { get; set; }
        public string Performance3DetailType { get; set; }
        public string Performance3TabDescription { get; set; }

        /// <summary>
        /// Builds a new item on every read, so two reads give two different objects, and changing
        /// an item's properties does not write back to the Performance1 fields.
        /// </summary>
        public StorePerformanceItem Item1
        {
            get
            {
                // The arguments follow the constructor's order, with detail type before tab
                // description and the parent before the max period code. Swapping two string
                // arguments here would still compile.
                return new StorePerformanceItem(Performance1Description, 
                                                Performance1Value, 
                                                Performance1Icon, 
                                                1, 
                                                Performance1DetailCode, 
                                                Performance1ColumnHeaders,
                                                Performance1DetailType,  
                                                Performance1TabDescription, 
                                                this,
                                                Performance1MaxPeriodCode);
            }
        }
        public StorePerformanceItem Item2
        {
            get
            {
                // Same packaging as Item1, drawing on the Performance2 fields with index 2.
                return new StorePerformanceItem(Performance2Description, 
                                                Performance2Value, 
                                                Performance2Icon, 
                                                2, 
                                                Performance2DetailCode, 
                                                Performance2ColumnHeaders, 
                                                Performance2DetailType, 
                                                Performance2TabDescription, 
                                                this,
                                                Performance2MaxPeriodCode);
            }
        }
        public StorePerformanceItem Item3
        {
            get
            {
                // Uses index 3 and the Performance3 fields; the three getters differ only in
                // these.
                return new StorePerformanceItem(Performance3Description, 
                                                Performance3Value, 
                                                Performance3Icon, 
                                                3, 
                                                Performance3DetailCode, 
                                                Performance3ColumnHeaders, 
                                                Performance3DetailType, 
                                                Performance3TabDescription, 
                                                this,
                                                Performance3MaxPeriodCode);
            }
        }

        public StorePerformance() : base() { }

        /// <summary>
        /// Always White, and the setter accepts a value and discards it.
        /// </summary>
        public Xamarin.Forms.Color FieldColor
        {
            get
            {
                return Xamarin.Forms.Color.White;
            }
            set { }
        }
    }

    /// <summary>
    /// Implements ICarouselIndexPage and IStoreDetailHeader. Index carries the 1, 2 or 3 given by
    /// the ItemN getter of its StorePerformance parent.
    /// </summary>
    public class StorePerformanceItem : ICarouselIndexPage, IStoreDetailHeader
    {
        public int Index { get; set; }
        public string Description { get; set; }
        public string DisplayValue { get; set; }
        public string DisplayIcon { get; set; }
        /// <summary>
        /// A back reference to the StorePerformance that built the item, so code holding one item
        /// can reach the parent's other fields.
        /// </summary>
        public StorePerformance PerformanceObj { get; set; }
        public string DetailCode { get; set; }
        public string ColumnHeaders { get; set; }
        public string DetailType { get; set; }
        public string MaxPeriodCode { get; set; }
        public string TabDescription { get; set; }

        public string IndicatorImageName
        {
            get
            {
                string ret = "";
                // Null is treated as empty and the code is uppercased, so "gu" and "GU" both give
                // the green up arrow. Any other code, including empty, gives an empty image name.
                switch ((this.DisplayIcon ?? "").ToUpper())
                {
                    case "GU": ret = "green_up_arrow.png"; break;
                    case "RU": ret = "red_up_arrow.png"; break;
                    case "GD": ret = "green_down_arrow.png"; break;
                    case "RD": ret = "red_down_arrow.png"; break;
                    default: ret = ""; break;
                }
                return ret;
            }            
        }

        /// <summary>
        /// Copies each argument into its property without checks, so null strings stay null.
        /// </summary>
        public StorePerformanceItem(string description, 
                                    string displayValue, 
                                    string displayIcon, 
                                    int idx, 
                                    string detailCode, 
                                    string columnHeaders, 
                                    string detailType,
                                    string tabDescription,
                                    StorePerformance obj,
                                    string maxPeriodCode)
        {
            this.Description = description;
            this.DisplayValue = displayValue;
            this.DisplayIcon = displayIcon;
            this.Index = idx;
            this.DetailCode = detailCode;
            this.ColumnHeaders = columnHeaders;
            this.DetailType = detailType;
            this.TabDescription = tabDescription;
            this.PerformanceObj = obj;
            this.MaxPeriodCode = maxPeriodCode;
        }
    }

    public class StorePerformanceStoreGroup : ObservableCollection<StorePerformanceItem>
    {
        /// <summary>
        /// Name and ShortName can only be set through the constructor.
        /// </summary>
        public string Name { get; private set; } 
        public string ShortName { get; private set; }
        /// <summary>
        /// Typed as object with a public setter, though the constructor takes a StorePerformance,
        /// so callers reading it back must cast.
        /// </summary>
        public object PerformanceObj { get; set; }

        /// <summary>
        /// The group starts empty because the constructor stores only the labels and the parent, so
        /// items such as Item1 to Item3 must be added separately.
        /// </summary>
        public StorePerformanceStoreGroup(string name, string shortName, StorePerformance obj) 
        {
            Name = name;
            ShortName = shortName;
            PerformanceObj = obj;
        }
    }
}
