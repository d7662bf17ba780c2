/*
 * Describes one employee's link to a requested schedule slot and derives the standby display from
 * it. ShowStandbySection decides whether the standby area appears, and StandbyTextColor and
 * StandbyTextC both follow IsOnStandby.
 */
using System;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class LSSlotRequestEmployeeLink : BaseObject
    {
        public string StoreName { get; set; }
        public string EmployeeName { get; set; }
        public DateTime RequestDate { get; set; }
        public string ServicePosition { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public string StoreId { get; set; }
        public string DayPart { get; set; }
        public decimal EstimatedWeekHours { get; set; }
        public Guid EmployeeId { get; set; }
        public decimal AdvanceNoticeDays { get; set; }
        public bool IsOnStandby { get; set; }
        public DateTime BusinessDate { get; set; }

        public bool ShowStandbySection
        {
            get 
            {
                bool ret = false;
                // Zero or negative notice days turn the section off whatever the date.
                if (this.AdvanceNoticeDays > 0)
                {
                    // The cutoff is today's midnight plus the notice days. With 2 days it is
                    // midnight two days ahead, so a BusinessDate later that day fails while any
                    // earlier date, even a past one, passes. Fractional days add hours: 1.5 adds
                    // 36 hours.
                    if (this.BusinessDate <= DateTime.Now.Date.AddDays((double)this.AdvanceNoticeDays))
                    {
                        ret = true;
                    }
                }
                return ret;
            }
        }

        public Color StandbyTextColor
        {
            get
            {
                Color ret = Color.DarkRed;
                if (this.IsOnStandby)
                {
                    ret = Color.DarkGreen;
                }
                return ret;
            }
        }
        public string StandbyTextC
        {
            get
            {
                string ret = "Off";
                if (this.IsOnStandby)
                {
                    ret = "On";
                }
                return ret;
            }
        }
    }
}
