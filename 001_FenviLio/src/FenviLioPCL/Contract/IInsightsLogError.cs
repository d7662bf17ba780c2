/*
 * Accepts an Exception for logging; implementations decide where it is recorded.
 */
using System;

namespace ELLEDOR.Mobile.Objects {
    public interface IInsightsLogError {
        void LogError(Exception ex);
    }
}
