/*
 * Display wrapper built from a NotificationDetail. The constructor copies the source's text, date,
 * code and status fields and keeps a reference to it. Store identity and queue id are read from
 * that reference on demand. With a null source, every field keeps its default, and the derived
 * properties fall back to an empty StorePerformance and a queue id of 0.
 */
using System;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class NotificationDetailItem
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string DisplayDate { get; set; }

        public DateTime BusinessDate { get; set; }

        public NotificationDetail DetailObj { get; set; }

        public string DetailCode { get; set; }

        public string ColumnHeaders { get; set; }

        /// <summary>
        /// Only the exact string "NONE" means no detail code. Null, empty or "none" all return
        /// true.
        /// </summary>
        public bool HasDetailCode { get { return this.DetailCode != "NONE"; } }

        public string MessageStatus { get; set; }

        /// <summary>
        /// A new StorePerformance is built on every read, so changes made to the returned object
        /// are not kept.
        /// </summary>
        public StorePerformance StorePerformanceShell
        {
            get
            {
                StorePerformance shell = new StorePerformance();
                if (this.DetailObj != null)
                {
                    shell.StoreName = this.DetailObj.StoreName;
                    shell.StoreId = this.DetailObj.StoreId;
                }
                return shell;
            }
        }

        public int GCMMessageQueueId
        {
            get
            {
                int gcmMessageQueueID = 0;
                if (this.DetailObj != null)
                {
                    gcmMessageQueueID = this.DetailObj.GCMMessageQueueId;
                }
                return gcmMessageQueueID;
            }
        }

        public NotificationDetailItem(NotificationDetail obj)
        {
            if (obj != null)
            {
                this.Title = obj.Title;
                this.Message = obj.Message;
                this.DisplayDate = obj.DisplayDate;
                this.DetailCode = obj.DetailCode;
                this.ColumnHeaders = obj.ColumnHeaders;
                this.BusinessDate = obj.BusinessDate;
                // The comparison ignores case: "received" or "Received" gives "Read", and any
                // other value gives "Unread". A null MessageStatus on the source throws here.
                this.MessageStatus = obj.MessageStatus.ToUpper().Equals("RECEIVED") ? "Read" : "Unread";
                this.DetailObj = obj;
            }
        }
    }
}
