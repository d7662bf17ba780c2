// Stand-in for Syncfusion.Licensing (not served by any registry here). It keeps the key it is
// given and accepts none as valid, since nothing here can validate a key: while unlicensed, the
// first Syncfusion control created writes the licence warning to standard error, and the
// controls keep working, as the real library does.
using System;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        static bool warned;

        public static string Key { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            Key = licenseKey;
        }

        // No key is valid here.
        public static bool IsLicensed
        {
            get { return false; }
        }

        internal static void WarnOnce()
        {
            if (IsLicensed || warned)
                return;
            warned = true;
            Console.Error.WriteLine("Syncfusion License: This application was built using a trial version of Syncfusion Essential Studio. Please include a valid license to permanently remove this license validation message.");
        }
    }
}
