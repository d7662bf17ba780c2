// Stand-in for Xamarin.Forms (not served by any registry here): ListView, TableView, cells,
// data templates, menu and toolbar items. A ListView makes one cell per item of its source, with
// the item as the cell's BindingContext, as the platform renderer does when the row is shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public class DataTemplate
    {
        readonly Func<object> loadTemplate;
        readonly Dictionary<BindableProperty, BindingBase> bindings = new Dictionary<BindableProperty, BindingBase>();

        public DataTemplate() { }

        public DataTemplate(Type type)
        {
            loadTemplate = () => Activator.CreateInstance(type);
        }

        public DataTemplate(Func<object> loadTemplate)
        {
            this.loadTemplate = loadTemplate;
        }

        public void SetBinding(BindableProperty property, BindingBase binding)
        {
            bindings[property] = binding;
        }

        public object CreateContent()
        {
            var content = loadTemplate();
            var bindable = content as BindableObject;
            if (bindable != null)
                foreach (var pair in bindings)
                    bindable.SetBinding(pair.Key, pair.Value);
            return content;
        }
    }

    public abstract class DataTemplateSelector : DataTemplate
    {
        public DataTemplate SelectTemplate(object item, BindableObject container)
        {
            return OnSelectTemplate(item, container);
        }

        protected abstract DataTemplate OnSelectTemplate(object item, BindableObject container);
    }

    public abstract class Cell : Element
    {
        public Cell()
        {
            ContextActions = new ElementCollection<MenuItem>(this);
        }

        public IList<MenuItem> ContextActions { get; private set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { return ContextActions; }
        }

        protected virtual void OnAppearing()
        {
        }

        internal void SendAppearing()
        {
            OnAppearing();
        }

    }

    public class ViewCell : Cell
    {
        View view;

        public View View
        {
            get { return view; }
            set { view = value; Adopt(value); }
        }

        internal override IEnumerable<Element> LogicalChildren
        {
            get
            {
                yield return view;
                foreach (var action in ContextActions)
                    yield return action;
            }
        }
    }

    public class TextCell : Cell
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(TextCell), null);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Color TextColor { get; set; }
    }

    public class ImageCell : TextCell
    {
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create("ImageSource", typeof(ImageSource), typeof(ImageCell), null);
    }

    public class SwitchCell : Cell
    {
        public static readonly BindableProperty OnProperty = BindableProperty.Create("On", typeof(bool), typeof(SwitchCell), false, BindingMode.TwoWay);

        public bool On { get { return (bool)GetValue(OnProperty); } set { SetValue(OnProperty, value); } }
        public string Text { get; set; }
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem)
        {
            SelectedItem = selectedItem;
        }

        public object SelectedItem { get; private set; }
    }

    public enum ListViewCachingStrategy { RetainElement, RecycleElement }

    /// <summary>
    /// Here None is the first and only member, so a SeparatorVisibility that is never set reads
    /// None; Xamarin.Forms has Default ahead of None, so separators are shown unless turned off.
    /// </summary>
    public enum SeparatorVisibility { None }

    public abstract class ItemsView<TVisual> : View where TVisual : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IEnumerable), typeof(ItemsView<TVisual>), null,
            BindingMode.OneWay, (b, o, n) => ((ItemsView<TVisual>)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create("ItemTemplate", typeof(DataTemplate), typeof(ItemsView<TVisual>), null,
            BindingMode.OneWay, (b, o, n) => ((ItemsView<TVisual>)b).OnItemsSourceChanged(null, null));

        internal abstract void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource);
    }

    public class ListView : ItemsView<Cell>
    {
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(ListView), null,
            BindingMode.OneWayToSource, (b, o, n) => ((ListView)b).ItemSelected?.Invoke(b, new SelectedItemChangedEventArgs(n)));
        public static readonly BindableProperty IsRefreshingProperty = BindableProperty.Create("IsRefreshing", typeof(bool), typeof(ListView), false, BindingMode.TwoWay);
        public static readonly BindableProperty RefreshCommandProperty = BindableProperty.Create("RefreshCommand", typeof(ICommand), typeof(ListView), null);
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BindableProperty.Create("IsPullToRefreshEnabled", typeof(bool), typeof(ListView), false);

        readonly List<Cell> cells = new List<Cell>();
        readonly List<Cell> headers = new List<Cell>();
        bool dirty;

        public ListView() { }

        /// <summary>
        /// The strategy argument is ignored here, and a new cell is always made per item. In
        /// Xamarin.Forms it sets the list's caching strategy, and RecycleElement reuses cells by
        /// giving them another BindingContext.
        /// </summary>
        public ListView(ListViewCachingStrategy strategy)
        {
        }

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public bool IsRefreshing { get { return (bool)GetValue(IsRefreshingProperty); } set { SetValue(IsRefreshingProperty, value); } }
        public ICommand RefreshCommand { get { return (ICommand)GetValue(RefreshCommandProperty); } set { SetValue(RefreshCommandProperty, value); } }
        public bool IsPullToRefreshEnabled { get { return (bool)GetValue(IsPullToRefreshEnabledProperty); } set { SetValue(IsPullToRefreshEnabledProperty, value); } }
        public bool IsGroupingEnabled { get; set; }
        public BindingBase GroupDisplayBinding { get; set; }
        public DataTemplate GroupHeaderTemplate { get; set; }
        public bool HasUnevenRows { get; set; }
        public SeparatorVisibility SeparatorVisibility { get; set; }
        public Color SeparatorColor { get; set; }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        // The cells shown for the items (and, when grouped, the group headers), as the renderer makes them.
        public IReadOnlyList<Cell> Cells { get { Realize(); return cells; } }
        public IReadOnlyList<Cell> GroupHeaderCells { get { Realize(); return headers; } }

        // What the platform does when a row is tapped: the item becomes the selected item.
        public void SendItemTapped(object item)
        {
            SelectedItem = item;
        }

        internal override void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            var oldNotify = oldSource as INotifyCollectionChanged;
            if (oldNotify != null)
                oldNotify.CollectionChanged -= OnCollectionChanged;
            var newNotify = newSource as INotifyCollectionChanged;
            if (newNotify != null)
                newNotify.CollectionChanged += OnCollectionChanged;
            dirty = true;
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            dirty = true;
        }

        void Realize()
        {
            if (!dirty)
                return;
            dirty = false;
            cells.Clear();
            headers.Clear();
            if (ItemsSource == null)
                return;
            if (IsGroupingEnabled)
            {
                foreach (var group in ItemsSource)
                {
                    // A change inside a group changes the rows too.
                    if (group is INotifyCollectionChanged notify)
                    {
                        notify.CollectionChanged -= OnCollectionChanged;
                        notify.CollectionChanged += OnCollectionChanged;
                    }
                    if (GroupHeaderTemplate != null)
                        headers.Add(MakeCell(GroupHeaderTemplate, group));
                    foreach (var item in (IEnumerable)group)
                        cells.Add(MakeCell(ItemTemplate, item));
                }
            }
            else
            {
                foreach (var item in ItemsSource)
                    cells.Add(MakeCell(ItemTemplate, item));
            }
        }

        Cell MakeCell(DataTemplate template, object item)
        {
            if (template == null)
            {
                var text = new TextCell { BindingContext = item };
                text.Text = item == null ? null : item.ToString();
                return text;
            }
            var selector = template as DataTemplateSelector;
            if (selector != null)
                template = selector.SelectTemplate(item, this);
            var cell = (Cell)template.CreateContent();
            cell.Parent = this;
            cell.BindingContext = item;
            cell.SendAppearing();
            return cell;
        }
    }

    /// <summary>
    /// Settings is the only member and so the value of an Intent never set; Xamarin.Forms also has
    /// Menu, Form and Data, with Data as the default.
    /// </summary>
    public enum TableIntent { Settings }

    public abstract class TableSectionBase<T> : List<T> where T : BindableObject
    {
    }

    public sealed class TableSection : TableSectionBase<Cell>
    {
        /// <summary>
        /// The title is dropped here, so the section has no title; the Xamarin.Forms TableSection
        /// keeps it as Title.
        /// </summary>
        public TableSection(string title)
        {
        }
    }

    public sealed class TableRoot : List<TableSection>
    {
    }

    public class TableView : View
    {
        TableRoot root;

        public TableRoot Root
        {
            get { return root; }
            set { root = value; ApplyContext(); }
        }

        public TableIntent Intent { get; set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get
            {
                if (root != null)
                    foreach (var section in root)
                        foreach (var cell in section)
                            yield return cell;
            }
        }

        void ApplyContext()
        {
            foreach (var child in LogicalChildren)
                Adopt(child);
        }
    }

    public class MenuItem : Element
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(MenuItem), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(MenuItem), null);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public event EventHandler Clicked;

        // What the platform does when the person picks the item.
        public void Activate()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum ToolbarItemOrder { Default, Primary, Secondary }

    public class ToolbarItem : MenuItem
    {
        /// <summary>
        /// The icon and priority are ignored here; Xamarin.Forms keeps them on the item as its icon
        /// and Priority.
        /// </summary>
        public ToolbarItem(string name, string icon, Action activated, ToolbarItemOrder order = ToolbarItemOrder.Default, int priority = 0)
        {
            Text = name;
            Order = order;
            if (activated != null)
                Clicked += (s, e) => activated();
        }

        public ToolbarItemOrder Order { get; set; }
    }
}
