/*
 * Gives each row object a selection flag that raises PropertyChanged only when its value really
 * changes, and a way to make a new object of the same runtime type. Subclasses raise notifications
 * for their own properties through OnPropertyChanged.
 */
using System.ComponentModel;

namespace ELLEDOR.Mobile.Data
{
    // Base of the objects that WSResponse.GetTable makes from the rows of a response table.
    public class BaseObject : INotifyPropertyChanged
    {
        private bool _ObjectSelected;

        public BaseObject()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool ObjectSelected
        {
            get { return _ObjectSelected; }
            set
            {
                if (_ObjectSelected != value)
                {
                    _ObjectSelected = value;
                    OnPropertyChanged("ObjectSelected");
                }
            }
        }

        public virtual BaseObject CreateNewInstance()
        {
            // This creates the runtime subclass, not BaseObject, so every subclass needs a public
            // parameterless constructor.
            return (BaseObject)System.Activator.CreateInstance(GetType());
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
