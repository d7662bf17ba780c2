/*
 * Declares a read-only string Version that implementations expose.
 */
using System;

namespace FenviLio {
    public interface IAppInfo {
        string Version { get; }
    }
}
