// Stand-in for Plugin.DeviceInfo (not served by any registry here): CrossDeviceInfo.Current
// reports this machine.
using System;
using System.Runtime.InteropServices;

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform { Windows, Unknown }

    public interface IDeviceInfo
    {
        string Model { get; }
        string Version { get; }
        Platform Platform { get; }
    }
}

namespace Plugin.DeviceInfo
{
    using Plugin.DeviceInfo.Abstractions;

    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new DeviceInfoImplementation();

        sealed class DeviceInfoImplementation : IDeviceInfo
        {
            public string Model
            {
                get { return Environment.MachineName; }
            }

            public string Version
            {
                get { return Environment.OSVersion.Version.ToString(); }
            }

            // This machine is no Android, iOS or Windows device.
            public Platform Platform
            {
                get { return RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? Platform.Windows : Platform.Unknown; }
            }
        }
    }
}
