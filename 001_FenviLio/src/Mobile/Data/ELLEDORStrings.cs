using System.Globalization;

namespace ELLEDOR.Mobile.Data
{
    public static class ELLEDORStrings
    {
        // True when the value reads as a number (a value from the DB can also be true/false).
        public static bool IsNumeric(object pValue)
        {
            decimal number;
            // Null is never numeric. Invariant culture means "1,234.5" passes whatever the device
            // locale is.
            return pValue != null && decimal.TryParse(pValue.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out number);
        }
    }
}
