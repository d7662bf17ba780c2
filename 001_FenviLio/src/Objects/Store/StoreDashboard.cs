/*
 * Defines dashboard data points, each an Index with a decimal Value, plus a DashboardDetails
 * summary of TotalSales, LaborPercent and DTAverage from a StartTime.
 */
using System;
using ELLEDOR.Mobile.Data;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class BaseDashboardValue : BaseObject
    {
        /// <summary>
        /// TimeRangeSeriesSF places each point Index times 30 minutes after its start time.
        /// </summary>
        public int Index { get; set; }
        public decimal Value { get; set; }
    }

    public class DashboardSales : BaseDashboardValue
    {
    }

    public class DashboardLabor : BaseDashboardValue
    {
    }

    public class DashboardDriveThru : BaseDashboardValue
    {
    }

    public class DashboardDetails : BaseObject
    {
        public DateTime StartTime { get; set; }
        public decimal TotalSales { get; set; }
        public decimal LaborPercent { get; set; }
        public decimal DTAverage { get; set; }
    }
}
