/*
 * Represents a request against a labor schedule slot. The DB-mapped fields at the bottom feed
 * computed properties above them: status text, time strings, colors and visibility flags. Each
 * computed property is recalculated from the fields on every read, so changing RequestType,
 * Approved or BusinessDate changes what they return.
 */
using System;
using System.Linq;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class EmployeeLSSlotRequest : BaseObject
    {
        #region Properties not mapped to DB

        public string StoreName { get; set; }
        public string EmployeeName { get; set; }
        public string RequestType { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }

        public bool IsManagerRequested
        {
            get
            {
                // A null Options value counts as empty. The match is case-sensitive and matches
                // "MGR" anywhere in the string.
                return (Options ?? "").Contains("MGR");

            }
        }

        public bool EmployeeInterestDisplay
        {
            get
            {
                // Case-insensitive match on "trade". A null RequestType throws
                // NullReferenceException.
                if (this.RequestType.ToLower().Equals("trade"))
                    return true;
                else
                    return false;
            }
        }

        public string NumOfEmployeeLinksDisplay
        {
            get
			{
				string l_Retval = "No Employees";
				// Zero or negative counts read "No Employees". A count of 3 reads "3 Employee(s)".
				if (NumOfEmployeeLinks > 0) { l_Retval = NumOfEmployeeLinks.ToString("0") + " Employee(s)"; }
				return l_Retval;
			}
        }

        public string RequestTypeDisplay
        {
            get
            {
                // Offer Programs Values
                string l_Retval = this.RequestType;
                // Only these two codes are rewritten. Every other RequestType is shown as stored.
                if (this.RequestType == "REPLACEON") { l_Retval = "REPLACE(ON LIST)"; }
                if (this.RequestType == "REPLACEOFF") { l_Retval = "REPLACE(OFF LIST)"; }

                return l_Retval;
            }
        }

		public string StoreServicePositionDescription
		{
			get
			{
				return string.Format("{0} - Store: {1}", this.ServicePosition, this.StoreName);
			}
		}

        public string RequestTypeGroup
        {
            get
            {
                string l_type = "Drop";
                // Only the exact code "PICKUP" forms the pick-up group. Every other type,
                // including null, falls into "Drop".
                if (this.RequestType == "PICKUP") { l_type = "Pick Up"; }
                return l_type;
            }
        }

        public string RequestExt
        {

            get
            {
                string l_Retval = "Request Open";
                // HasEmployeeLinks is a string, so only the exact text "True" marks the request as
                // pending.
                if (this.HasEmployeeLinks == "True") { l_Retval = "Pending Approval"; }
                // Approved overrides every other state, and Denied is checked only when not
                // approved, so both flags set reads "Approved".
                if (this.Approved) { l_Retval = "Approved"; }
                else if (this.Denied) { l_Retval = "Denied"; }

                return l_Retval;
            }
        }

        public string BeginTimeDisplay
        {
            get
            {
                string l_Retval = "";
                // Uses a 12-hour clock, so 14:05 shows as "02:05 PM" in an English culture. The
                // date part is ignored.
                l_Retval = this.BeginTime.ToString("hh:mm tt");
                return l_Retval;
            }
        }

        public string EndTimeDisplay
        {
            get
            {
                string l_Retval = "";
                l_Retval = this.EndTime.ToString("hh:mm tt");
                return l_Retval;
            }
        }

        public string ShiftTimeDisplay
        {
            get
            {
                string l_Retval = "";
                // Slots whose position is "OFF" show no time range.
                if (this.ServicePosition != "OFF")
                {
                    l_Retval = this.BeginTimeDisplay + " - " + this.EndTimeDisplay;
                }
                return l_Retval;
            }
        }


        public Color StandbyTextColor
        {
            get
            {
                Color l_Retval = Color.DarkRed;
                if (this.IsOnStandby) { l_Retval = Color.DarkGreen; }
                return l_Retval;
            }
        }

        public string StandbyTextC
        {
            get
            {
                string l_Retval = "Off";
                if (this.IsOnStandby) { l_Retval = "On"; }
                return l_Retval;
            }
        }

        public bool ShowStandbySection
        {
            get
            {
                bool l_Retval = false;
                // A zero or negative notice window always hides the section.
                if (AdvanceNoticeDays > 0)
                {
                    // The limit is midnight of today plus AdvanceNoticeDays. With 3 days, a slot
                    // two days out shows and one four days out does not. A fractional value such
                    // as 1.5 sets the limit at noon tomorrow.
                    if (BusinessDate <= DateTime.Now.Date.AddDays((double)AdvanceNoticeDays))
                    {
                        l_Retval = true;
                    }
                }
                return l_Retval;
            }
        }

        #endregion

        #region Properties Mapped to DB

        public Guid LaborScheduleSlotId { get; set; }
        public string StoreId { get; set; }
        public string ServicePosition { get; set; }
        public DateTime BusinessDate { get; set; }
        public string DayPart { get; set; }
        public int NumOfEmployeeLinks { get; set; }
        public string HasEmployeeLinks { get; set; }
        public bool Approved { get; set; }
        public bool Denied { get; set; }
        public bool IsOnStandby { get; set; }
        public decimal AdvanceNoticeDays { get; set; }
        public string Options { get; set; }
        public string EmployeeInterest { get; set; }
        public string AllowEmployeeAcceptance { get; set; }
        public Guid LaborScheduleId { get; set; }

        #endregion
    }
}
