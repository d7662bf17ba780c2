/*
 * Holds one additional labor request as a data record: the store, requested amount, business date,
 * who created it and when, the request notes, and who responded, when and with what notes. Every
 * backing field starts at a non-null value (empty string, zero, Nulls.GuidNull or
 * Nulls.DateTimeNull), so a new object reads the same way before any data is assigned. StoreName
 * is the only computed member, and it comes from StoreId rather than from a stored field.
 */
using System;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class LSAdditionalLaborRequestList : BaseObject
    {
        /// <summary>
        /// Starts at Nulls.GuidNull until an id is assigned.
        /// </summary>
        private Guid _LSAdditionalLaborRequestId = Nulls.GuidNull;
        public Guid LSAdditionalLaborRequestId
        {
            set { _LSAdditionalLaborRequestId = value; }
            get { return _LSAdditionalLaborRequestId; }
        }

        private string _StoreId = "";
        private decimal _RequestedAmount = 0;
        private DateTime _BusinessDate = Nulls.DateTimeNull;
        private string _CreatedBy = "";
        private DateTime _CreateDate = Nulls.DateTimeNull;
        private string _RequestNotes = "";
        private string _RespondedBy = "";
        private DateTime _RespondedDate = Nulls.DateTimeNull;
        private string _ResponseNotes = "";
        private string _Options = "";

        public string Options
        {
            set { _Options = value; }
            get { return _Options; }
        }

        public string StoreName
        {
            get
            {
                // Takes the text before the first '@', so a StoreId of "Main@7" gives "Main". A
                // StoreId with no '@', including the empty default, comes back whole because Split
                // then yields one element.
                string[] items = this.StoreId.Split('@');
                return items[0];
            }
        }

        public string StoreId
        {
            set { _StoreId = value; }
            get { return _StoreId; }
        }
        public DateTime BusinessDate
        {
            set { _BusinessDate = value; }
            get { return _BusinessDate; }
        }
        public decimal RequestedAmount
        {
            set { _RequestedAmount = value; }
            get { return _RequestedAmount; }
        }
        public string CreatedBy
        {
            set { _CreatedBy = value; }
            get { return _CreatedBy; }
        }
        public DateTime CreateDate
        {
            set { _CreateDate = value; }
            get { return _CreateDate; }
        }
        public string RequestNotes
        {
            set { _RequestNotes = value; }
            get { return _RequestNotes; }
        }
        public string RespondedBy
        {
            set { _RespondedBy = value; }
            get { return _RespondedBy; }
        }
        public DateTime RespondedDate
        {
            set { _RespondedDate = value; }
            get { return _RespondedDate; }
        }
        public string ResponseNotes
        {
            set { _ResponseNotes = value; }
            get { return _ResponseNotes; }
        }
    }


}
