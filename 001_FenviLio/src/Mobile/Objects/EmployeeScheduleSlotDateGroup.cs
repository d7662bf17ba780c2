/*
 * A date header for grouping a week's schedule rows. It copies the date, week-end flag and weekly
 * hours from one schedule row.
 */
using System;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace ELLEDOR.Mobile.Objects
{
	public class EmployeeScheduleSlotDateGroup : ObservableCollection<EmployeeLaborSchedule> 
	{
		public DateTime BusinessDate { get; set; }
        public bool IsWeekEndDate { get; set; }
        public decimal ScheduledWeekHours { get; set; } = 0.0M;

		/// <summary>
		/// Only the header fields are copied. The row passed in is not added to the group, so the
		/// caller must add it if it belongs there.
		/// </summary>
		public EmployeeScheduleSlotDateGroup(EmployeeLaborSchedule sched) 
		{
			this.BusinessDate = sched.BusinessDate;
			this.IsWeekEndDate = sched.IsWeekEndDate;
			this.ScheduledWeekHours = sched.ScheduledWeekHours;
		}
	}
}
