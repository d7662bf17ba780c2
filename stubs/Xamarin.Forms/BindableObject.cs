// Stand-in for Xamarin.Forms (not served by any registry here): the bindable property store,
// bindings and the element tree that Xamarin.Forms.Core provides. Plain working behaviour for the
// members the FenviLio app uses; no renderer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Mono.Android")]

namespace Xamarin.Forms
{
    public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource }

    // The app passes no converter.
    public interface IValueConverter
    {
    }

    public sealed class BindableProperty
    {
        public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);

        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }
        internal BindingPropertyChangedDelegate PropertyChanged;

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
        {
            if (defaultValue == null && returnType.IsValueType)
                defaultValue = Activator.CreateInstance(returnType);
            return new BindableProperty
            {
                PropertyName = propertyName,
                ReturnType = returnType,
                DefaultValue = defaultValue,
                DefaultBindingMode = defaultBindingMode,
                PropertyChanged = propertyChanged
            };
        }
    }

    public abstract class BindingBase
    {
        public BindingMode Mode { get; set; }
        public string StringFormat { get; set; }
    }

    public class Binding : BindingBase
    {
        public const string SelfPath = ".";
        public string Path { get; set; }
        public object Source { get; set; }

        /// <summary>
        /// The converter and converter parameter are dropped; Xamarin.Forms applies a binding's
        /// converter to each value passed in either direction.
        /// </summary>
        public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null,
            object converterParameter = null, string stringFormat = null, object source = null)
        {
            Path = path;
            Mode = mode;
            StringFormat = stringFormat;
            Source = source;
        }

        // Reads the value at the dotted path; returns false when a part is missing.
        internal bool TryGetValue(object source, out object value)
        {
            value = source;
            if (string.IsNullOrEmpty(Path) || Path == SelfPath)
                return true;
            foreach (var part in Path.Split('.'))
            {
                if (value == null)
                    return false;
                // Each part must be a public instance property name; Xamarin.Forms paths may also
                // hold indexers such as Items[0], which here find no property and give false.
                var property = value.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
                if (property == null)
                    return false;
                value = property.GetValue(value);
            }
            return true;
        }

        internal void SetSourceValue(object source, object value)
        {
            if (string.IsNullOrEmpty(Path) || Path == SelfPath)
                return;
            var parts = Path.Split('.');
            object owner = source;
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
                owner = owner.GetType().GetProperty(parts[i])?.GetValue(owner);
            var property = owner?.GetType().GetProperty(parts[parts.Length - 1]);
            if (property == null || !property.CanWrite)
                return;
            property.SetValue(owner, BindableObject.ConvertTo(value, property.PropertyType));
        }

        // Objects along the path that can tell of changes.
        internal IEnumerable<INotifyPropertyChanged> Observed(object source)
        {
            object value = source;
            if (value is INotifyPropertyChanged first)
                yield return first;
            if (string.IsNullOrEmpty(Path) || Path == SelfPath)
                yield break;
            var parts = Path.Split('.');
            for (int i = 0; i < parts.Length - 1 && value != null; i++)
            {
                value = value.GetType().GetProperty(parts[i])?.GetValue(value);
                if (value is INotifyPropertyChanged inpc)
                    yield return inpc;
            }
        }
    }

    public abstract class BindableObject : INotifyPropertyChanged
    {
        public static readonly BindableProperty BindingContextProperty =
            BindableProperty.Create("BindingContext", typeof(object), typeof(BindableObject), null);

        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, AppliedBinding> bindings = new Dictionary<BindableProperty, AppliedBinding>();

        public event PropertyChangedEventHandler PropertyChanged;

        public object BindingContext
        {
            get { return GetValue(BindingContextProperty); }
            set { SetValue(BindingContextProperty, value); }
        }

        public object GetValue(BindableProperty property)
        {
            object value;
            lock (values)
                return values.TryGetValue(property, out value) ? value : property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            // A value set here leaves a OneWay binding in place, so the next source change
            // overwrites it; Xamarin.Forms removes a OneWay binding when the property is set
            // directly.
            SetValueCore(property, value, true);
        }

        internal void SetValueCore(BindableProperty property, object value, bool fromOutside)
        {
            value = ConvertTo(value, property.ReturnType);
            object old = GetValue(property);
            bool changed = !Equals(old, value);
            lock (values)
                values[property] = value;
            if (changed)
            {
                property.PropertyChanged?.Invoke(this, old, value);
                OnPropertyChanged(property.PropertyName);
                if (property == BindingContextProperty)
                {
                    ApplyBindings();
                    OnBindingContextChanged();
                }
            }
            AppliedBinding applied;
            if (fromOutside && changed && bindings.TryGetValue(property, out applied))
                applied.PushBack(value);
        }

        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
        {
            AppliedBinding old;
            if (bindings.TryGetValue(targetProperty, out old))
                old.Detach();
            // A BindingBase that is not a Binding makes this cast throw InvalidCastException;
            // Xamarin.Forms also accepts other kinds, such as TemplateBinding.
            var applied = new AppliedBinding(this, targetProperty, (Binding)binding);
            bindings[targetProperty] = applied;
            applied.Apply();
        }

        void ApplyBindings()
        {
            foreach (var applied in new List<AppliedBinding>(bindings.Values))
                applied.Apply();
        }

        protected virtual void OnBindingContextChanged()
        {
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return value.ToString();
            if (type == typeof(ImageSource) && value is string)
                return (FileImageSource)(string)value;
            if (value is IConvertible && (type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime)))
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            // A value of another type that cannot be converted is stored unchanged; Xamarin.Forms
            // logs a warning and leaves the property as it was.
            return value;
        }

        sealed class AppliedBinding
        {
            readonly BindableObject target;
            readonly BindableProperty property;
            readonly Binding binding;
            readonly List<INotifyPropertyChanged> observed = new List<INotifyPropertyChanged>();
            object source;
            bool updating;

            public AppliedBinding(BindableObject target, BindableProperty property, Binding binding)
            {
                this.target = target;
                this.property = property;
                this.binding = binding;
            }

            BindingMode Mode
            {
                get { return binding.Mode == BindingMode.Default ? property.DefaultBindingMode : binding.Mode; }
            }

            public void Apply()
            {
                Detach();
                source = binding.Source ?? target.BindingContext;
                if (source == null)
                    return;
                if (Mode != BindingMode.OneWayToSource)
                    foreach (var inpc in binding.Observed(source))
                    {
                        inpc.PropertyChanged += OnSourceChanged;
                        lock (observed)
                            observed.Add(inpc);
                    }
                if (Mode == BindingMode.OneWayToSource)
                    PushBack(target.GetValue(property));
                else
                    Pull();
            }

            // The app may change a page's property from a web call's thread while the main
            // thread changes it too, as Xamarin.Forms tolerates.
            public void Detach()
            {
                INotifyPropertyChanged[] old;
                lock (observed)
                {
                    old = observed.ToArray();
                    observed.Clear();
                }
                foreach (var inpc in old)
                    inpc.PropertyChanged -= OnSourceChanged;
            }

            void OnSourceChanged(object sender, PropertyChangedEventArgs e)
            {
                // Any property change on an observed object re-reads the whole path, whatever the
                // property's name; Xamarin.Forms reacts only to the properties named along the
                // path.
                Apply();
            }

            void Pull()
            {
                object value;
                if (!binding.TryGetValue(source, out value))
                    return;
                if (binding.StringFormat != null)
                    value = string.Format(binding.StringFormat, value);
                updating = true;
                try { target.SetValueCore(property, value, false); }
                finally { updating = false; }
            }

            public void PushBack(object value)
            {
                if (updating || source == null || (Mode != BindingMode.TwoWay && Mode != BindingMode.OneWayToSource))
                    return;
                binding.SetSourceValue(source, value);
            }
        }
    }

    public static class BindableObjectExtensions
    {
        public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path,
            BindingMode mode = BindingMode.Default, IValueConverter converter = null, string stringFormat = null)
        {
            self.SetBinding(targetProperty, new Binding(path, mode, converter, null, stringFormat));
        }
    }

    public abstract class Element : BindableObject
    {
        Element parent;

        public Element Parent
        {
            get { return parent; }
            set
            {
                parent = value;
                if (parent != null && !inheritsOwnContext)
                    InheritContext(parent.BindingContext);
            }
        }

        bool inheritsOwnContext;
        bool settingInherited;

        public string AutomationId { get; set; }

        internal virtual IEnumerable<Element> LogicalChildren
        {
            get { yield break; }
        }

        internal void InheritContext(object context)
        {
            if (inheritsOwnContext)
                return;
            settingInherited = true;
            try { BindingContext = context; }
            finally { settingInherited = false; }
        }

        protected override void OnBindingContextChanged()
        {
            if (!settingInherited)
                inheritsOwnContext = BindingContext != null;
            foreach (var child in LogicalChildren)
                if (child != null)
                    child.InheritContext(BindingContext);
            base.OnBindingContextChanged();
        }

        internal void Adopt(Element child)
        {
            if (child != null)
                child.Parent = this;
        }
    }

    // Collection that sets the parent of each element added, as the Forms element tree does.
    public class ElementCollection<T> : System.Collections.ObjectModel.Collection<T> where T : Element
    {
        readonly Element owner;

        internal ElementCollection(Element owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            owner.Adopt(item);
        }

        /// <summary>
        /// Removing or replacing an item leaves its Parent set to the owner; in Xamarin.Forms an
        /// element taken out of such a collection loses its parent.
        /// </summary>
        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            owner.Adopt(item);
        }
    }
}
