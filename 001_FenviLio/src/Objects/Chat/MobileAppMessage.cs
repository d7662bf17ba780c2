/*
 * Defines the app message record and the store selection types used with it. MobileAppMessage
 * carries a message's store, text, dates and delivery state, with the same text and color helpers
 * as ManagerMonitorMessage and a newest-first CompareTo. MobileAppMessageGroup collects messages
 * under one store. Store and StoreLinks are selectable items whose ObjectSelected overrides raise
 * change notices for the image and color properties computed from selection, so bound views
 * refresh when selection flips.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;


namespace ELLEDOR.Mobile.Objects
{
    public class MobileAppMessage : BaseObject, IComparable
    {
        public Guid MobileAppMessageId { get; set; }
        public string StoreId { get; set; }
        public string StoreName { get; set; }
        public string Category { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ReadReceiptDate { get; set; }
        public bool SentToStore { get; set; }

        public bool IsManagerMonitorMessage
        {
            get
            {
                // A case-insensitive substring test on Options, so any letter case of "MMM"
                // matches. Options must be non-null when this is read.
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
                // An unset CreateDate gives an empty string rather than a "Created:" label.
                if (this.CreateDate != Nulls.DateTimeNull)
                {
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
                // Any ReadReceiptDate other than Nulls.DateTimeNull counts as read, and
                // ReadReceiptDateColor uses the same test.
                if (this.ReadReceiptDate != Nulls.DateTimeNull)
                {
                    ret = "Read at: " + this.ReadReceiptDate.ToString("MM-dd-yyyy HH:mm:ss");
                }
                return ret;
            }
        }

        /// <summary>
        /// Has no default, so it stays null until a list is assigned.
        /// </summary>
        public List<Store> StoreList { get; set; }
        
        public MobileAppMessage() { }

        public int CompareTo(object obj)
        {
            MobileAppMessage obj1 = obj as MobileAppMessage;
            if (obj1 != null)
            {
                // Negated so later CreateDate values sort first. Null or another type compares as
                // equal.
                return (this.CreateDate.CompareTo(obj1.CreateDate) * -1);
            }
            return 0;
        }
    }

    /// <summary>
    /// An observable collection of messages for one store, labeled by StoreName and StoreId for
    /// grouped list display.
    /// </summary>
    public class MobileAppMessageGroup : ObservableCollection<MobileAppMessage>
    {
        public string StoreName { get; set; }
        public string StoreId { get; set; }
        
        public MobileAppMessageGroup()
            : base()
        {            
        }        
    }

    public class Store : BaseObject
    {
        private string _Name;

        public string StoreNumber { get; set; }
        public string StoreId { get; set; }

        public Store() { }

        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// Separate from ObjectSelected. ObjectSelectedImg reads ObjectSelected, so setting this
        /// flag alone does not change the image.
        /// </summary>
        public bool IsSelected { get; set; }        

        public string ObjectSelectedImg
        {
            get
            {
                string ret = "none.png";
                if (this.ObjectSelected)
                {
                    ret = "plus.png";
                }
                return ret;
            }
        }

        public override bool ObjectSelected
        {
            get
            {
                return base.ObjectSelected;
            }
            set
            {
                base.ObjectSelected = value;
                // ObjectSelectedImg is computed and has no setter, so without this notice a bound
                // image would keep showing the old selection state.
                base.OnPropertyChanged("ObjectSelectedImg");
            }
        }

        public bool IsSameAs(Store compare)
        {
            bool ret = false;
            // StoreId and StoreNumber must both match by ordinal, case-sensitive string equality.
            // The compare object and both of its strings must be non-null, since Equals is called
            // on them.
            if (compare.StoreId.Equals(this.StoreId) && compare.StoreNumber.Equals(this.StoreNumber))
            {
                ret = true;
            }
            return ret;
        }
    }

    public class StoreLinks : BaseObject
    {
        public string StoreName { get; set; }
        public string StoreId { get; set; }

        public Color StoreNameColor
        {
            get
            {
                Color ret = Color.Transparent;
                if (this.ObjectSelected)
                {
                    // A pale yellow highlight (red 250, green 250, blue 210) marks a selected
                    // store, and unselected rows stay transparent.
                    ret = Color.FromRgb(250,250,210);
                }
                return ret;
            }            
        }

        public override bool ObjectSelected
        {
            get
            {
                return base.ObjectSelected;
            }
            set
            {
                base.ObjectSelected = value;
                // Both computed display properties depend on ObjectSelected, so both are announced
                // whenever it is set.
                base.OnPropertyChanged("StoreNameColor");
                base.OnPropertyChanged("ObjectSelectedImage");
            }
        }

        public string ObjectSelectedImage
        {
            get
            {
                string ret = "";
                if (this.ObjectSelected)
                {
                    // A selected item shows the check image, and an unselected one returns an
                    // empty string rather than a placeholder image.
                    ret = "green_check.png";
                }
                return ret;
            }
        }

    }
}
