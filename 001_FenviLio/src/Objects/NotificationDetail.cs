/*
 * Notification record holding title, message, store, dates, status and detail codes. DetailType is
 * read-only and returns DetailCode, so the two always match.
 */
namespace ELLEDOR.Mobile.Objects
{
	using System;
	using ELLEDOR.Mobile.Data;

	public class NotificationDetail : BaseObject, IStoreDetailHeader
	{
		public int GCMMessageQueueId { get; set; }

        public string Title { get; set; }

		public string Message { get; set; }

		public string StoreName { get; set; }

		public string DisplayDate { get; set; }

		public string StoreId { get; set; }

		public string DetailCode { get; set; }

        public string DetailType
        {
            get
            {
                return this.DetailCode;
            }
        }

		public string MaxPeriodCode { get; set; }

		public string ColumnHeaders { get; set; }

		public DateTime BusinessDate { get; set; }

        public string MessageStatus { get; set; }
	}
}
