// Stand-in for Syncfusion.SfAutoComplete.XForms (not served by any registry here): a
// Xamarin.Forms View holding its suggestions and text; setting Text raises ValueChanged, as
// typing or picking a suggestion does.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Syncfusion.SfAutoComplete.XForms
{
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    public class SfAutoComplete : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(SfAutoComplete), null, BindingMode.TwoWay,
            (b, o, n) => ((SfAutoComplete)b).ValueChanged?.Invoke(b, new ValueChangedEventArgs((string)n)));

        public SfAutoComplete()
        {
            Licensing.SyncfusionLicenseProvider.WarnOnce();
        }

        public IEnumerable<string> AutoCompleteSource { get; set; }
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Watermark { get; set; }
        public Color TextColor { get; set; }
        public Color DropDownTextColor { get; set; }
        public event EventHandler<ValueChangedEventArgs> ValueChanged;
    }
}
