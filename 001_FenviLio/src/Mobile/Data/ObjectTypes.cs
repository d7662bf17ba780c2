/*
 * Data objects filled from web-service tables. A user setting derives its editor choice, switch
 * state and keyboard from its string Value and PropId. User entries derive an icon name and a bold
 * font from their selection. Support-ticket lookup items only carry text. The derived properties
 * store nothing of their own, so the setters that change their sources also raise notifications
 * for them, and bound views refresh.
 */
using System;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Data
{
    // One user setting (general settings and notification choices): PropId, Description, Value.
    public class MobileWSUserParameterItem : BaseObject
    {
        private string _Value;

        public string PropId { get; set; }
        public string Description { get; set; }

        public string Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                OnPropertyChanged("Value");
                // BooleanValue is computed from Value, so it must be announced whenever Value
                // changes.
                OnPropertyChanged("BooleanValue");
            }
        }

        // A true/false value is edited with a switch, any other with a text entry.
        public bool UseSwitchEditor
        {
            get
            {
                bool b;
                // bool.TryParse ignores case and surrounding spaces. "True" or " false " gives a
                // switch, while "1", "yes" or null gives a text entry.
                return bool.TryParse(Value, out b);
            }
        }

        public bool UseTextEditor
        {
            get { return !UseSwitchEditor; }
        }

        public bool BooleanValue
        {
            get { return UseSwitchEditor && Types.GetBool(Value); }
            // bool.ToString writes "True" or "False", which still parses as a boolean, so the
            // switch editor stays in use.
            set { Value = value.ToString(); }
        }

        public Keyboard KeyboardType
        {
            // Any PropId containing "email" in any case, such as "NotifyEMail", gets the e-mail
            // keyboard.
            get { return PropId != null && PropId.IndexOf("email", StringComparison.OrdinalIgnoreCase) >= 0 ? Keyboard.Email : Keyboard.Default; }
        }
    }

    public class AllELLEDORUsers : BaseObject
    {
        private bool _IsSelected;

        public string UserId { get; set; }
        public string CustomerCode { get; set; }
        public string FullName { get; set; }

        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public string ObjectSelectedImg
        {
            get
            {
                string l_Retval = "none.png";
                if (ObjectSelected) { l_Retval = "plus.png"; }
                return l_Retval;
            }
        }

        public FontAttributes BoldFont
        {
            get
            {
                FontAttributes l_Retval = FontAttributes.None;
                if (ObjectSelected) { l_Retval = FontAttributes.Bold; }
                return l_Retval;
            }
        }

        public override bool ObjectSelected
        {
            get { return base.ObjectSelected; }
            // The base setter raises ObjectSelected only on a real change, but the two derived
            // properties are announced on every set.
            set { base.ObjectSelected = value; OnPropertyChanged("BoldFont"); OnPropertyChanged("ObjectSelectedImg"); }
        }
    }

    public class AllELLEDORStoreUsers : AllELLEDORUsers
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string StoreId { get; set; }
    }

    public class SupportTicketTag : BaseObject
    {
        public string PickListValue { get; set; }
        public string Description { get; set; }
    }

    public class SupportTicketStatus : BaseObject
    {
        public string Description { get; set; }
    }

    public class SupportTicketSubject : BaseObject
    {
        public string Description { get; set; }
    }
}
