/*
 * One employee's scheduled slot for a business date. DB-mapped fields supply the date, times,
 * position and request codes. Computed properties combine them into real start and end moments,
 * status text, colors and flags that a Xamarin.Forms view can bind. The position code "OFF" marks
 * a day off and suppresses times and the home-store color throughout.
 */
using System;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
	public class EmployeeLaborSchedule : BaseObject
	{
		#region Properties not mapped to DB

		public string StoreName { get; set; }
        public string ScheduleStoreName { get; set; }
		public DateTime ActualBeginTime 
        { 
            get
            {
				// Only the hour and minute of BeginTime are added to BusinessDate. Its date part
				// and seconds are ignored.
				DateTime l_Retval = this.BusinessDate;
                l_Retval = l_Retval.AddHours(BeginTime.Hour);
                l_Retval = l_Retval.AddMinutes(BeginTime.Minute);
                return l_Retval;
            }
        }

        public DateTime ActualEndTime
        {
        	get
        	{
				// Get Start Time
				DateTime l_Retval = this.ActualBeginTime;
                DateTime l_RetEnd = this.BusinessDate;
                l_RetEnd = l_RetEnd.AddHours(EndTime.Hour);
                l_RetEnd = l_RetEnd.AddMinutes(EndTime.Minute);
				// An end at or before the start moves to the next day. A 22:00–06:00 slot ends at
				// 06:00 the following day, and equal times give a 24-hour span.
				if (l_RetEnd <= l_Retval) { l_RetEnd = l_RetEnd.AddDays(1); }
				return l_RetEnd;
        	}
        }

		public bool DataAvailable { get; set; } = true;

		public decimal ScheduledWeekHours { get; set; } = 0.0M;

		public Color HomeStoreStatusBackColor
        {
        	get
        	{
                Color l_Retval = Color.Transparent;
                // Green marks a working slot in the employee's home store. Other stores and OFF
                // days stay transparent.
                if ((this.ServicePosition != "OFF") && (this.StoreId == this.HomeStoreId)) { l_Retval = Color.Green; }
        		return l_Retval;
        	}
        }

        public bool ScheduleStoreNameVisible
        {
            get
            {
                // Visible only when ScheduleStoreName is neither null nor empty.
                bool l_Retval = this.ScheduleStoreName != "" && this.ScheduleStoreName != null;
                return l_Retval;
            }
        }

        public string RequestExt {

            get {
                    string l_Retval = "";

                    // PendingRequest is a code. 0 means a request awaiting submission and 1 means
                    // awaiting approval. Any other value falls through to the checks below.
                    if (this.PendingRequest == 0) { l_Retval = "Pending Request";}
                    else if (this.PendingRequest == 1) { l_Retval = "Pending Approval";}
                    else if (this.ServicePosition == "OFF" && this.AvailRequests > 0) { l_Retval = string.Format("{0} shift(s) available", this.AvailRequests); }
                    else if (this.PendingPickUp != null && this.PendingPickUp != "") { l_Retval = this.PendingPickUp; }

                    return l_Retval; 
                } 
        }
        /// <summary>
        /// Uses the same codes as RequestExt, so any value other than 0 or 1 counts as no pending
        /// request.
        /// </summary>
        public bool HasPendingRequest { get { return PendingRequest == 1 || PendingRequest == 0; } }
        public bool NotHasPendingRequest { get { return !HasPendingRequest; } }
        /// <summary>
        /// Replacement is offered only when nothing is pending and the slot is flagged as available
        /// for request.
        /// </summary>
        public bool EnableReplacement { get { return !HasPendingRequest && IsAvailableForRequest; } }

		public string BeginTimeDisplay
		{
			get
			{
				string l_Retval = this.BeginTime.ToString("hh:mm tt");
                if (this.ServicePosition == "OFF") { l_Retval = ""; }   // Make OFF not show a start time
                return l_Retval;
			}
		}

		public string EndTimeDisplay
		{
			get
			{
				string l_Retval = this.EndTime.ToString("hh:mm tt");
				if (this.ServicePosition == "OFF") { l_Retval = ""; }  	// Make OFF not show a end time
                return l_Retval;
			}
		}

		/// <summary>
		/// Empty for OFF slots. Otherwise it joins the two 12-hour display strings, such as "09:00
		/// AM - 05:00 PM".
		/// </summary>
		public string ShiftTimeDisplay
		{
			get
			{
				string l_Retval = "";
                if (this.ServicePosition != "OFF") { l_Retval = this.BeginTimeDisplay + " - " + this.EndTimeDisplay; }
				return l_Retval;
			}
		}

		#endregion

		#region Properties Mapped to DB
		public Guid LaborScheduleSlotId { get; set; }
		public string StoreId { get; set; }

		public string ServicePosition { get; set; }
		public DateTime BusinessDate { get; set; }
		public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
		public string HomeStoreId { get; set; }
		public string DayPart { get; set; }
        public string DayPartId { get; set; }
        public string PendingPickUp { get; set; }
		public bool IsAvailableForRequest { get; set; }
		public bool IsWeekEndDate { get; set; }
		public int PendingRequest { get; set; }
		public int AvailRequests { get; set; }
		public string BreakString { get; set; }
        #endregion
    }
}
