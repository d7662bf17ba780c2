// Stand-in for the Android host (Mono.Android is not served by any registry here): Bundle,
// Build, resources, Uri, settings, logging and Java.Lang.Object.
using System;
using System.Collections.Generic;

namespace Java.Lang
{
    public class Object { }
}

namespace Android.OS
{
    public class Bundle
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ICollection<string> KeySet() { return values.Keys; }
        public void PutString(string key, string value) { values[key] = value; }
        public void PutInt(string key, int value) { values[key] = value; }
        internal void Put(string key, object value) { values[key] = value; }
        internal object Get(string key) { object v; return values.TryGetValue(key, out v) ? v : null; }

        public string GetString(string key)
        {
            var value = Get(key);
            // Any value comes back as its text, so an int extra of 5 reads as "5"; Android's
            // getString returns null for a value that is not a string.
            return value == null ? null : value.ToString();
        }
    }

    public enum BuildVersionCodes { NMr1 = 25 }

    public static class Build
    {
        // The device the host stands for.
        public static string Manufacturer { get; set; } = "samsung";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.NMr1;
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 3f;
    }

    public static class Log
    {
        public static int Debug(string tag, string message)
        {
            System.Diagnostics.Debug.WriteLine(tag + ": " + message);
            return 0;
        }
    }
}

namespace Android.Content.Res
{
    public enum Orientation { Portrait, Landscape }

    public class Configuration
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
    }

    public class Resources
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
        public Configuration Configuration { get; } = new Configuration();
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            // A stable id for this machine.
            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                // The resolver is not used and every name gives a value made from the machine name
                // and the setting name; Android reads the setting from its settings provider.
                var hash = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + name));
                return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            }
        }
    }
}

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static void Raise()
        {
            UnhandledExceptionRaiser?.Invoke(null, new RaiseThrowableEventArgs());
        }
    }
}
