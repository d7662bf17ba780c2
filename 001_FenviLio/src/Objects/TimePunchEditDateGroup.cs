/*
 * Observable group of time edits under one business date. The constructor copies only the given
 * edit's date without adding the edit, and it needs a non-null edit.
 */
using System;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class TimePunchEditDateGroup : ObservableCollection<TimeRecordEditSelectForApproval>
    {
        public DateTime BusinessDate { get; set; }

        public TimePunchEditDateGroup(TimeRecordEditSelectForApproval timePunchEdits)
        {
            BusinessDate = timePunchEdits.BusinessDate;
        }
    }
}
