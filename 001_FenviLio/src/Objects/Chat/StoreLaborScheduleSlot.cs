/*
 * Represents one scheduled shift slot for display: who holds it, when, in what position, and
 * whether it is open. The time display properties return blank text when ServicePosition is
 * exactly "OFF", and ShiftTimeDisplay joins the begin and end text into one range. CompareTo sorts
 * slots by ServicePosition, and the two group classes collect slots under a store name or a
 * business date.
 */
using System;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class StoreLaborScheduleSlot : BaseObject, IComparable
    {
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string GroupByValue { get; set; }
        /// <summary>
        /// Returns the object itself so a binding can pass the whole slot rather than one of its
        /// properties.
        /// </summary>
        public StoreLaborScheduleSlot Self { get { return this; } }
        public bool IsAvailableToMessage 
        {
            get
            {
                bool ret = false;
                // True only for a non-null, non-empty UserName, so whitespace alone still counts
                // as available.
                if (this.UserName != null && this.UserName != "")
                {
                    ret = true;
                }
                return ret;
            }
        }
        public string StoreName { get; set; }
        public string EmployeeName { get; set; }
        public DateTime BusinessDate { get; set; }
        public string ServicePosition { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public string IsAvail { get; set; }
        public string DayPart { get; set; }
        public Guid LaborScheduleSlotId { get; set; }
        public Guid LaborScheduleId { get; set; }
        public string RequestType { get; set; }
        public int DisplayColor { get; set; }       

        public string Availability
        {
            get
            {
                string ret = "";
                // IsAvail is a string, so Types.GetBool decides what counts as true.
                if (Types.GetBool(this.IsAvail))
                {
                    ret = "Shift Available";
                }
                return ret;
            }
        }

        public string BeginTimeDisplay
        {
            get
            {
                // Uses a 12-hour clock with AM/PM, so 14:30 shows as "02:30 PM". The "OFF" check
                // is case-sensitive, so "Off" still shows times.
                string ret = this.BeginTime.ToString("hh:mm tt");
                if (this.ServicePosition == "OFF")
                {
                    ret = "";
                }
                return ret;
            }
        }
        public string EndTimeDisplay
        {
            get
            {
                string ret = this.EndTime.ToString("hh:mm tt");
                if (this.ServicePosition == "OFF")
                {
                    ret = "";
                }
                return ret;
            }
        }

        public string ShiftTimeDisplay
        {
            get
            {
                string ret = "";
                // Gives text such as "06:00 AM - 02:30 PM" for a working shift and empty text for
                // "OFF".
                if (this.ServicePosition != "OFF")
                {     
                    ret = this.BeginTimeDisplay + " - " + this.EndTimeDisplay;
                }
                return ret;
            }
        }

        public StoreLaborScheduleSlot() : base() { }

        public int CompareTo(object obj)
        {
            StoreLaborScheduleSlot obj1 = obj as StoreLaborScheduleSlot;
            // Orders by ServicePosition with culture-sensitive string comparison. A non-slot
            // argument becomes null, and a non-null string compared with null comes out greater.
            return this.ServicePosition.CompareTo(obj1.ServicePosition);
        }

    }

    public class ScheduleSlotStoreGroup : ObservableCollection<StoreLaborScheduleSlot>
    {
        public string StoreName { get; set; }
        public ScheduleSlotStoreGroup(string storeName)
            : base()
        {
            this.StoreName = storeName;
        }
    }

    public class ScheduleSlotBusinessDateGroup : ObservableCollection<StoreLaborScheduleSlot>
    {
        public DateTime BusinessDate { get; set; }
        public ScheduleSlotBusinessDateGroup(DateTime businessDate) : base() { this.BusinessDate = businessDate; }
    }
}
