// Stand-in for Xamarin.Forms (not served by any registry here): Application with its saved
// Properties, Device, DependencyService and MessagingCenter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Xamarin.Forms
{
    public class Application : Element
    {
        const string PropertyStoreFile = "PropertyStore.forms";
        static Application current;
        Page mainPage;

        public Application()
        {
            Properties = LoadProperties();
            current = this;
        }

        public static Application Current
        {
            get { return current; }
            set { current = value; }
        }

        // The platform's hook: it learns of each page that becomes the main page.
        public static event EventHandler<Page> MainPageSet;

        public Page MainPage
        {
            get { return mainPage; }
            // A null page is accepted and announced to MainPageSet; Xamarin.Forms throws
            // ArgumentNullException when MainPage is set to null.
            set
            {
                var old = mainPage;
                mainPage = value;
                if (value != null)
                    value.Parent = this;
                OnPropertyChanged("MainPage");
                MainPageSet?.Invoke(this, value);
                old?.SendDisappearing();
                value?.SendAppearing();
            }
        }

        public IDictionary<string, object> Properties { get; private set; }

        // The app's data folder: where the platform keeps the saved properties.
        public static string DataFolder
        {
            get
            {
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), ".xamarin-forms");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { yield return mainPage; }
        }

        /// <summary>
        /// The file is written before the method returns, so the task it gives is already complete;
        /// Xamarin.Forms writes the properties asynchronously.
        /// </summary>
        public Task SavePropertiesAsync()
        {
            var serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
            lock (PropertyStoreFile)
            {
                var copy = new Dictionary<string, object>(Properties);
                using (var writer = XmlWriter.Create(Path.Combine(DataFolder, PropertyStoreFile)))
                    serializer.WriteObject(writer, copy);
            }
            return Task.CompletedTask;
        }

        static IDictionary<string, object> LoadProperties()
        {
            var path = Path.Combine(DataFolder, PropertyStoreFile);
            if (!File.Exists(path))
                return new Dictionary<string, object>();
            try
            {
                lock (PropertyStoreFile)
                    using (var reader = XmlReader.Create(path))
                        return (Dictionary<string, object>)new DataContractSerializer(typeof(Dictionary<string, object>)).ReadObject(reader);
            }
            catch (SerializationException)
            {
                return new Dictionary<string, object>();
            }
        }

        protected virtual void OnStart() { }

        protected virtual void OnSleep() { }

        protected virtual void OnResume() { }

        // What the platform does at the start.
        public void SendStart() { OnStart(); }
    }

    public enum NamedSize { Micro, Small, Medium, Large }

    public static class Device
    {
        public const string iOS = "iOS";
        public const string Android = "Android";

        // Set by the platform's Forms.Init.
        public static string RuntimePlatform { get; internal set; }

        // The stand-in has no separate UI thread: the action runs at once, as in Forms' own test platform.
        public static void BeginInvokeOnMainThread(Action action)
        {
            action();
        }

        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            // The callback runs on a thread-pool timer thread; Xamarin.Forms runs a StartTimer
            // callback on the main thread.
            timer = new Timer(_ =>
            {
                if (!callback())
                    timer.Dispose();
            }, null, interval, interval);
        }

        public static T OnPlatform<T>(T iOS, T Android, T WinPhone)
        {
            return RuntimePlatform == Device.iOS ? iOS : RuntimePlatform == Device.Android ? Android : WinPhone;
        }

        public static double GetNamedSize(NamedSize size, Type targetElementType)
        {
            // Fixed sizes that ignore the element type and the device; Xamarin.Forms asks the
            // platform, whose values vary by platform and element.
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                default: return 22;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType)
        {
            Implementor = implementorType;
        }

        internal Type Implementor { get; private set; }
    }

    public static class DependencyService
    {
        static readonly object sync = new object();
        static readonly List<Type> types = new List<Type>();
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        // Called by the platform's Forms.Init with the app's assemblies.
        internal static void Initialize(IEnumerable<Assembly> assemblies)
        {
            lock (sync)
                foreach (var assembly in assemblies)
                    foreach (DependencyAttribute attribute in assembly.GetCustomAttributes(typeof(DependencyAttribute), false))
                        if (!types.Contains(attribute.Implementor))
                            types.Add(attribute.Implementor);
        }

        public static T Get<T>() where T : class
        {
            Type implementor;
            lock (sync)
                implementor = types.FirstOrDefault(t => typeof(T).IsAssignableFrom(t));
            if (implementor == null)
                return null;
            lock (sync)
            {
                object instance;
                if (!instances.TryGetValue(implementor, out instance))
                {
                    instance = Activator.CreateInstance(implementor);
                    instances[implementor] = instance;
                }
                return (T)instance;
            }
        }
    }

    public static class MessagingCenter
    {
        sealed class Subscription
        {
            public WeakReference Subscriber;
            public string Message;
            public Type SenderType;
            public Type ArgsType;
            public WeakReference<Action<object, object>> Callback;
        }

        static readonly List<Subscription> subscriptions = new List<Subscription>();

        // A callback lives as long as its subscriber and no longer: subscribers are weak.
        static readonly ConditionalWeakTable<object, List<Action<object, object>>> callbacks = new ConditionalWeakTable<object, List<Action<object, object>>>();

        static void Add(object subscriber, string message, Type senderType, Type argsType, Action<object, object> callback)
        {
            lock (subscriptions)
            {
                callbacks.GetOrCreateValue(subscriber).Add(callback);
                subscriptions.Add(new Subscription { Subscriber = new WeakReference(subscriber), Message = message, SenderType = senderType, ArgsType = argsType, Callback = new WeakReference<Action<object, object>>(callback) });
            }
        }

        static List<Subscription> Find(string message, Type senderType, Type argsType)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => !s.Subscriber.IsAlive);
                return subscriptions.Where(s => s.Message == message && s.SenderType == senderType && s.ArgsType == argsType).ToList();
            }
        }

        internal static bool HasSubscribers<TSender, TArgs>(string message)
        {
            return Find(message, typeof(TSender), typeof(TArgs)).Count > 0;
        }

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
        {
            Add(subscriber, message, typeof(TSender), typeof(TArgs), (s, a) =>
            {
                if (source == null || ReferenceEquals(source, s))
                    callback((TSender)s, (TArgs)a);
            });
        }

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
        {
            Add(subscriber, message, typeof(TSender), null, (s, a) =>
            {
                if (source == null || ReferenceEquals(source, s))
                    callback((TSender)s);
            });
        }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            foreach (var s in Find(message, typeof(TSender), typeof(TArgs)))
                if (s.Callback.TryGetTarget(out var callback))
                    callback(sender, args);
        }

        public static void Send<TSender>(TSender sender, string message) where TSender : class
        {
            foreach (var s in Find(message, typeof(TSender), null))
                if (s.Callback.TryGetTarget(out var callback))
                    callback(sender, null);
        }

    }
}
