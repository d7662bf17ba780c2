/*
 * Record of one edit to an employee's time record. It pairs the From values (time in, time out,
 * pay rate, hours) with the matching To values, plus store, employee and change details.
 * HoursChange and AmountChange are stored as set by whoever fills the object and are not computed
 * from the From and To fields here.
 */
using System;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class TimeRecordEditSelectForApproval : BaseObject
    {
        public string StoreId { get; set; }
        public string StoreName { get; set; }
        public string StoreNumber { get; set; }
        public string EmployeeName { get; set; }
        public Guid TimeRecordLineId { get; set; }
        public DateTime BusinessDate { get; set; }
        public Guid EmployeeId { get; set; }
        public DateTime FromTimeIn { get; set; }
        public DateTime FromTimeOut { get; set; }
        public decimal FromPayRate { get; set; }
        public decimal FromPayHours { get; set; }
        public DateTime ToTimeIn { get; set; }
        public DateTime ToTimeOut { get; set; }
        public decimal ToPayRate { get; set; }
        public decimal ToPayHours { get; set; }
        public decimal HoursChange { get; set; }
        public decimal AmountChange { get; set; }
        public DateTime ChangeDate { get; set; }
        public string ChangeType { get; set; }
        public string ChangedBy { get; set; }
        public string Options { get; set; }
        public int SeqNum { get; set; }
    }
}
