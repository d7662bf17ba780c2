// Stand-in for Syncfusion.Licensing (not served by any registry here). It accepts no key as
// valid, since nothing here can validate a key: while unlicensed, the first Syncfusion control
// created writes the licence warning to standard error, and the controls keep working, as the
// real library does.
using System;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        static bool warned;

        // No key is valid here.
        public static void RegisterLicense(string licenseKey)
        {
        }

        internal static void WarnOnce()
        {
            if (warned)
                return;
            warned = true;
            Console.Error.WriteLine("Syncfusion License: This application was built using a trial version of Syncfusion Essential Studio. Please include a valid license to permanently remove this license validation message.");
        }
    }
}
