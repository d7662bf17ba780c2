// Stand-in for Xamarin.Forms (not served by any registry here): visual elements, layouts and
// controls. They hold what is set on them and raise their events; the entry points a platform
// renderer uses to deliver a person's input (Button.SendClicked, tap, selection) are public.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Xamarin.Forms
{
    /// <summary>
    /// Visual elements, layouts and controls keep what is set on them: bindable values go through
    /// GetValue and SetValue, and the rest sit in plain properties. They raise their events only
    /// when a Send method is called or a bindable value changes. Nothing here measures, arranges or
    /// draws.
    /// </summary>
    public class VisualElement : Element
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create("IsVisible", typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create("IsEnabled", typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(VisualElement), Color.Default);
        public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create("WidthRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create("HeightRequest", typeof(double), typeof(VisualElement), -1d);
        public static readonly BindableProperty OpacityProperty = BindableProperty.Create("Opacity", typeof(double), typeof(VisualElement), 1d);

        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public bool IsEnabled { get { return (bool)GetValue(IsEnabledProperty); } set { SetValue(IsEnabledProperty, value); } }
        public Color BackgroundColor { get { return (Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
        public double WidthRequest { get { return (double)GetValue(WidthRequestProperty); } set { SetValue(WidthRequestProperty, value); } }
        public double HeightRequest { get { return (double)GetValue(HeightRequestProperty); } set { SetValue(HeightRequestProperty, value); } }
        public double Opacity { get { return (double)GetValue(OpacityProperty); } set { SetValue(OpacityProperty, value); } }
        /// <summary>
        /// Scale is a plain property here, so a new element starts at scale 0, unlike
        /// Xamarin.Forms, where it is bindable with a default of 1.
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// BatchBegin and BatchCommit do nothing here, unlike Xamarin.Forms, which counts open
        /// batches.
        /// </summary>
        public void BatchBegin() { }

        public void BatchCommit() { }
    }

    public class View : VisualElement
    {
        public View()
        {
            GestureRecognizers = new List<IGestureRecognizer>();
        }

        public LayoutOptions HorizontalOptions { get; set; }
        public LayoutOptions VerticalOptions { get; set; }
        public Thickness Margin { get; set; }
        public IList<IGestureRecognizer> GestureRecognizers { get; private set; }
    }

    public interface IGestureRecognizer { }

    public class TapGestureRecognizer : Element, IGestureRecognizer
    {
        public event EventHandler Tapped;

        // What the platform does when the view is tapped.
        public void SendTapped(View sender)
        {
            Tapped?.Invoke(sender, EventArgs.Empty);
        }
    }

    public static class ViewExtensions
    {
        // No animation here: the scale is set at once.
        public static System.Threading.Tasks.Task<bool> ScaleTo(this VisualElement view, double scale, uint length = 250, Easing easing = null)
        {
            view.Scale = scale;
            return System.Threading.Tasks.Task.FromResult(true);
        }
    }

    public class Easing
    {
        /// <summary>
        /// These easings carry no curve here, unlike Xamarin.Forms, where each one wraps a function
        /// of time.
        /// </summary>
        public static readonly Easing CubicIn = new Easing();
        public static readonly Easing CubicOut = new Easing();
    }

    public abstract class Layout : View
    {
        public Thickness Padding { get; set; }
    }

    public abstract class Layout<T> : Layout where T : View
    {
        protected Layout()
        {
            Children = new ElementCollection<T>(this);
        }

        public IList<T> Children { get; protected set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { return Children; }
        }
    }

    public enum StackOrientation { Vertical, Horizontal }

    public class StackLayout : Layout<View>
    {
        public StackOrientation Orientation { get; set; }
        public double Spacing { get; set; }
    }

    public class Grid : Layout<View>
    {
        public Grid()
        {
            Children = new GridChildren(this);
            RowDefinitions = new RowDefinitionCollection();
            ColumnDefinitions = new ColumnDefinitionCollection();
        }

        public new IGridList<View> Children
        {
            get { return (IGridList<View>)base.Children; }
            private set { base.Children = value; }
        }

        public RowDefinitionCollection RowDefinitions { get; set; }
        public ColumnDefinitionCollection ColumnDefinitions { get; set; }
        public double RowSpacing { get; set; }
        public double ColumnSpacing { get; set; }

        // Nothing is laid out here, so a child's cell is not kept.
        public static void SetRowSpan(BindableObject bindable, int value) { }
        public static void SetColumnSpan(BindableObject bindable, int value) { }

        public interface IGridList<T> : IList<T> where T : View
        {
            void Add(View view, int left, int top);
            void Add(View view, int left, int right, int top, int bottom);
        }

        sealed class GridChildren : ElementCollection<View>, IGridList<View>
        {
            public GridChildren(Element owner) : base(owner) { }

            /// <summary>
            /// The cell given is dropped and the view is only appended, unlike Xamarin.Forms, which
            /// sets the child's row and column. The five-argument form also skips the range checks,
            /// so left 2 with right 1 throws nothing here.
            /// </summary>
            public void Add(View view, int left, int top)
            {
                Add(view);
            }

            public void Add(View view, int left, int right, int top, int bottom)
            {
                Add(view);
            }
        }
    }

    public class RowDefinition
    {
        public GridLength Height { get; set; }
    }

    public class ColumnDefinition
    {
        public GridLength Width { get; set; }
    }

    public class RowDefinitionCollection : List<RowDefinition> { }

    public class ColumnDefinitionCollection : List<ColumnDefinition> { }

    public class ContentView : Layout
    {
        View content;

        public View Content
        {
            get { return content; }
            set { content = value; Adopt(value); }
        }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { yield return content; }
        }
    }

    public class Frame : ContentView
    {
        public bool HasShadow { get; set; }
    }

    public enum ScrollOrientation { Vertical }

    public class ScrollView : Layout
    {
        View content;

        public View Content
        {
            get { return content; }
            set { content = value; Adopt(value); }
        }

        public ScrollOrientation Orientation { get; set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { yield return content; }
        }
    }

    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(Label), null);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(Label), Color.Default);
        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(Label), FontAttributes.None);
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(Label), 14d);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public FontAttributes FontAttributes { get { return (FontAttributes)GetValue(FontAttributesProperty); } set { SetValue(FontAttributesProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public TextAlignment HorizontalTextAlignment { get; set; }
        public TextAlignment VerticalTextAlignment { get; set; }
        public LineBreakMode LineBreakMode { get; set; }
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(Button), null);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(Button), Color.Default);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public double FontSize { get; set; }
        public Color BorderColor { get; set; }
        public double BorderWidth { get; set; }
        public int CornerRadius { get; set; }
        public event EventHandler Clicked;

        // What the platform does when the button is pressed.
        public void SendClicked()
        {
            if (!IsEnabled)
                return;
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class InputView : View
    {
        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create("Keyboard", typeof(Keyboard), typeof(InputView), Keyboard.Default);

        public Keyboard Keyboard { get { return (Keyboard)GetValue(KeyboardProperty); } set { SetValue(KeyboardProperty, value); } }
    }

    public class Entry : InputView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(Entry), null, BindingMode.TwoWay);
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string), typeof(Entry), null);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Placeholder { get { return (string)GetValue(PlaceholderProperty); } set { SetValue(PlaceholderProperty, value); } }
        public bool IsPassword { get; set; }
        public Color TextColor { get; set; }
    }

    public class Editor : InputView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(Editor), null, BindingMode.TwoWay);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Color TextColor { get; set; }
    }

    public class Switch : View
    {
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create("IsToggled", typeof(bool), typeof(Switch), false, BindingMode.TwoWay);

        public bool IsToggled { get { return (bool)GetValue(IsToggledProperty); } set { SetValue(IsToggledProperty, value); } }
    }

    public class Picker : View
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create("SelectedIndex", typeof(int), typeof(Picker), -1, BindingMode.TwoWay,
            (b, o, n) => ((Picker)b).OnSelectedIndexChanged());
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(Picker), null, BindingMode.TwoWay,
            (b, o, n) => ((Picker)b).OnSelectedItemChanged(n));
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IList), typeof(Picker), null);

        public Picker()
        {
            Items = new List<string>();
        }

        public IList<string> Items { get; private set; }
        public string Title { get; set; }
        public Color TextColor { get; set; }
        public BindingBase ItemDisplayBinding { get; set; }
        /// <summary>
        /// SelectedIndex is not clamped here, unlike Xamarin.Forms, which coerces it into the range
        /// -1 to the last index. With two items, setting 5 keeps 5 and leaves SelectedItem null.
        /// </summary>
        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public IList ItemsSource { get { return (IList)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Items and ItemsSource stay separate here, and ItemsSource wins when it is set.
        /// Xamarin.Forms instead refills Items from ItemsSource. ItemDisplayBinding is never read.
        /// </summary>
        IList Source
        {
            get { return ItemsSource ?? (IList)Items; }
        }

        void OnSelectedIndexChanged()
        {
            var source = Source;
            SelectedItem = SelectedIndex >= 0 && SelectedIndex < source.Count ? source[SelectedIndex] : null;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        void OnSelectedItemChanged(object item)
        {
            SelectedIndex = item == null ? -1 : Source.IndexOf(item);
        }
    }

    public class DatePicker : View
    {
        public static readonly BindableProperty DateProperty = BindableProperty.Create("Date", typeof(DateTime), typeof(DatePicker), DateTime.Today, BindingMode.TwoWay);

        /// <summary>
        /// Date is not kept at or after MinimumDate here, unlike Xamarin.Forms, which coerces it
        /// into its range.
        /// </summary>
        public DateTime Date { get { return (DateTime)GetValue(DateProperty); } set { SetValue(DateProperty, value); } }
        public DateTime MinimumDate { get; set; }
        public string Format { get; set; }
        public Color TextColor { get; set; }
    }

    public class TimePicker : View
    {
        public static readonly BindableProperty TimeProperty = BindableProperty.Create("Time", typeof(TimeSpan), typeof(TimePicker), TimeSpan.Zero, BindingMode.TwoWay);

        public TimeSpan Time { get { return (TimeSpan)GetValue(TimeProperty); } set { SetValue(TimeProperty, value); } }
        public Color TextColor { get; set; }
    }

    public class Image : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create("Source", typeof(ImageSource), typeof(Image), null);

        public ImageSource Source { get { return (ImageSource)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }
        public Aspect Aspect { get; set; }
    }

    public class BoxView : View
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create("Color", typeof(Color), typeof(BoxView), Color.Default);

        public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }
    }

    public class ActivityIndicator : View
    {
        public static readonly BindableProperty IsRunningProperty = BindableProperty.Create("IsRunning", typeof(bool), typeof(ActivityIndicator), false);

        public bool IsRunning { get { return (bool)GetValue(IsRunningProperty); } set { SetValue(IsRunningProperty, value); } }
    }
}
