/*
 * Represents a message sent to a store, with display helpers that turn its delivery and read state
 * into text and colors for binding. SentToStore drives SentToStoreText and SentToStoreColor.
 * ReadReceiptDate drives ReadReceiptDateString and ReadReceiptDateColor, and each of these checks
 * against Nulls.DateTimeNull to tell an unset date. CompareTo orders messages newest first, so
 * sorting a list of them puts the latest CreateDate at the top.
 */
using System;
using System.Linq;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class ManagerMonitorMessage : BaseObject, IComparable
    {
        public string StoreId { get; set; }
        public string StoreName { get; set; }
        public string Category { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ReadReceiptDate { get; set; }
        public bool SentToStore { get; set; }

        public ManagerMonitorMessage() { }

        public bool IsManagerMonitorMessage
        {
            get
            {
                // Options is uppercased before searching, so "mmm" anywhere in the string, in any
                // letter case, counts. Options has no default and must be non-null before this is
                // read.
                if (this.Options.ToUpper().Contains("MMM"))
                {
                    return true;
                }
                return false;
            }
        }

        public DateTime StartDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string Options { get; set; }

        public string SentToStoreText
        {
            get
            {
                string ret = "Not received at Store";
                if (this.SentToStore)
                {
                    ret = "Received at Store";
                }
                return ret;
            }
        }

        public Color SentToStoreColor
        {
            get
            {
                Color ret = Color.Red;
                if (this.SentToStore)
                {
                    ret = ColorUtils.DarkNordaRoGreen;
                }
                return ret;
            }
        }

        public string CreateDateString
        {
            get
            {
                string ret = "";
                if (this.CreateDate != Nulls.DateTimeNull)
                {
                    // Uses month-day-year and 24-hour time to the second, so a quarter past two in
                    // the afternoon shows its time as 14:15:00.
                    ret = "Created: " + this.CreateDate.ToString("MM-dd-yyyy HH:mm:ss");
                }
                return ret;
            }
        }

        public Color ReadReceiptDateColor
        {
            get
            {
                Color ret = Color.Red;
                if (this.ReadReceiptDate != Nulls.DateTimeNull)
                {
                    ret = ColorUtils.DarkNordaRoGreen;
                }
                return ret;
            }
        }

        public string ReadReceiptDateString
        {
            get
            {
                string ret = "Not Read";
                if (this.ReadReceiptDate != Nulls.DateTimeNull)
                {
                    ret = "Read at: " + this.ReadReceiptDate.ToString("MM-dd-yyyy HH:mm:ss");
                }
                return ret;
            }
        }


        public int CompareTo(object obj)
        {
            ManagerMonitorMessage obj1 = obj as ManagerMonitorMessage;
            if (obj1 != null)
            {
                // Negating the result reverses the order, so a later CreateDate sorts before an
                // earlier one. Anything that is not a ManagerMonitorMessage, including null,
                // compares as equal.
                return (this.CreateDate.CompareTo(obj1.CreateDate) * -1);
            }
            return 0;
        }

    }
}
