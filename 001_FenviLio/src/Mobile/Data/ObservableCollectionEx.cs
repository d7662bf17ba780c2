/*
 * An ObservableCollection that can replace, remove or insert many items and then raise a single
 * Reset, instead of one notification per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace ELLEDOR.Mobile.Data
{
    // An ObservableCollection that changes many items at once with a single Reset notification.
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public void Reset(IEnumerable<T> items)
        {
            // It edits the inner Items list, which raises no events, so only the Reset after the
            // loop reaches bound views.
            Items.Clear();
            foreach (T item in items)
                Items.Add(item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Items.Remove(item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void InsertRange(IEnumerable<T> items, int index)
        {
            // index++ keeps the given order: inserting [a, b] at 2 puts a at 2 and b at 3.
            foreach (T item in items)
                Items.Insert(index++, item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
