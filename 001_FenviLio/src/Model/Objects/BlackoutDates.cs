/*
 * Holds the data for one holiday or blackout entry: regular, overtime and LDD rates, the store and
 * the holiday id. It has no behavior of its own.
 */
using System;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class BlackoutDates : BaseObject
    {
        public string Description { get; set; }
        public DateTime Holiday { get; set; }
        public decimal Rate { get; set; }
        public decimal OTRate { get; set; }
        public decimal LDDRate { get; set; }
        public string StoreId { get; set; }
        public Guid HolidayId { get; set; }
        public string StoreName { get; set; }

    }
}
