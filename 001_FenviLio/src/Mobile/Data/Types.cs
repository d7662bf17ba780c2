/*
 * Converts loosely typed values, such as database fields or strings loaded from file, into typed
 * values and display text. The Safe* methods catch any exception and return the matching sentinel
 * from Nulls. The Get* methods return a default only for null input and let parse or cast
 * exceptions reach the caller. SafeDate(object) and SafeDecimal are thin wrappers over GetDate and
 * GetDecimal. The display helpers fall back to empty or zero text instead of throwing.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace ELLEDOR.Mobile.Data
{
    public class Types
    {
        /// <summary>
        /// Used to strip trailing NUL characters, as found in fixed-width fields, in GetTruncString
        /// and GetString.
        /// </summary>
        private static char[] nullChar = { '\0' };

        #region Defaults

        /// <summary>
        /// Any exception from GetDate maps to DateNull, including the cast failure for a value that
        /// is neither a string nor a DateTime.
        /// </summary>
        public static System.DateTime SafeDate(object pValue)
        {
            try
            {
                return GetDate(pValue);
            }
            catch
            {
                return Nulls.DateNull;
            }
        }

        /// <summary>
        /// A null string makes DateTime.Parse throw ArgumentNullException, and that is caught here
        /// too, so null also gives DateNull.
        /// </summary>
        public static System.DateTime SafeDate(string pValue)
        {
            try
            {
                return DateTime.Parse(pValue);
            }
            catch
            {
                return Nulls.DateNull;
            }
        }

        /// <summary>
        /// A string is parsed as a Guid and any other object is unboxed. A malformed string or a
        /// value of another type ends in the catch and yields GuidNull.
        /// </summary>
        public static Guid SafeGuid(object pValue)
        {
            Guid l_retval = Nulls.GuidNull;
            try
            {
                if (pValue == null)
                {
                    l_retval = Nulls.GuidNull;
                }
                else if (pValue is string)
                {
                    l_retval = new Guid(pValue.ToString());
                }
                else
                {
                    l_retval = (Guid)pValue;
                }

            }
            catch
            {
                l_retval = Nulls.GuidNull;
            }
            return l_retval;
        }

        /// <summary>
        /// Parses with the current culture. Null, blank, malformed or out-of-range text all return
        /// DoubleNull.
        /// </summary>
        public static double SafeDouble(string pValue)
        {
            try
            {
                return double.Parse(pValue);
            }
            catch
            {
                return Nulls.DoubleNull;
            }
        }

        public static String SafeString(object pValue)
        {
            String l_retval = "";
            if (pValue != null)
            {
                l_retval = pValue.ToString();
            }

            return l_retval;
        }
        
        /// <summary>
        /// Null, malformed or overflowing text returns LongNull instead of throwing.
        /// </summary>
        public static long SafeLong(string pValue)
        {
            try
            {
                return long.Parse(pValue);
            }
            catch
            {
                return Nulls.LongNull;
            }
        }
        /// <summary>
        /// Overflow is caught as well: "3000000000" exceeds the int range and yields IntegerNull.
        /// </summary>
        public static int SafeInteger(string pValue)
        {
            try
            {
                return int.Parse(pValue);
            }
            catch
            {
                return Nulls.IntegerNull;
            }
        }
        /// <summary>
        /// Input that fails the IsNumeric check is never parsed and keeps the DecimalNull starting
        /// value. Only a GetDecimal failure reaches the catch.
        /// </summary>
        public static decimal SafeDecimal(object pValue)
        {
            decimal l_retval = Nulls.DecimalNull;
            try
            {
                // only parse if actually a number
                // value can be from DB and come in as true/false
                if (ELLEDORStrings.IsNumeric(pValue))
                {
                    l_retval = GetDecimal(pValue);
                }

            }
            catch
            {
                l_retval = Nulls.DecimalNull;
            }
            return l_retval;
        }
        #endregion

        /// <summary>
        /// The optional args supply the result for null input. GetInteger(null, 5) gives 5 and
        /// GetInteger(null) gives 0. Any non-null value is parsed from its ToString text, so
        /// non-numeric input throws FormatException.
        /// </summary>
        public static int GetInteger(object pValue, params int[] args)
        {
            int l_def = args.Length == 0 ? 0 : args[0];
            if (pValue == null) return l_def;
            return Int32.Parse(pValue.ToString());
        }

        /// <summary>
        /// Unlike the numeric getters, this takes no default. Null gives GuidNull, and a malformed
        /// string or a wrong type throws.
        /// </summary>
        public static Guid GetGuid(object pValue)
        {
            Guid l_retval = Nulls.GuidNull;
            if (pValue == null) return l_retval;

            if (pValue is string)
            {
                return (new Guid(pValue.ToString()));
            }
            else
            {
                return ((Guid)pValue);
            }
        }

        public static long GetLong(object pValue, params long[] args)
        {
            long l_def = args.Length == 0 ? 0 : args[0];
            if (pValue == null) return l_def;
            return Int64.Parse(pValue.ToString());
        }

        /// <summary>
        /// A boxed decimal is returned before the null check so that it skips the string round
        /// trip. Any other value is parsed from text with the current culture.
        /// </summary>
        public static decimal GetDecimal(object pValue, params decimal[] args)
        {
            if (pValue is Decimal)
            {
                return (Decimal)pValue;
            }

            decimal l_def = args.Length == 0 ? decimal.Zero : args[0];
            if (pValue == null) return l_def;
            return Decimal.Parse(pValue.ToString());
        }

        public static double GetDouble(object pValue, params double[] args)
        {
            double l_def = args.Length == 0 ? 0.0 : args[0];
            if (pValue == null) return l_def;
            return Double.Parse(pValue.ToString());
        }

        public static DateTime GetDate(string pValue)
        {
            if (pValue == null) return Nulls.DateNull;
            return DateTime.Parse(pValue);
        }

        /// <summary>
        /// A DateTime is formatted to four fractional digits and parsed back. Ticks finer than 0.1
        /// ms are dropped and the result has Unspecified kind. Any other type throws
        /// InvalidCastException.
        /// </summary>
        public static DateTime GetDate(object pValue)
        {
            if (pValue == null) return Nulls.DateNull;
            
            if (pValue is string)
            {
                // was loaded from file
                return DateTime.Parse(pValue.ToString());
            }
            else
            {
                return DateTime.Parse(((DateTime)pValue).ToString("yyyy-MM-dd HH:mm:ss.ffff"));
            }
        }

        public static bool GetBoolExt(string pValue)
        {
            return GetBoolExt(pValue, false);
        }

        /// <summary>
        /// The order of checks matters. Null gives false and ignores def. Exact "0" gives false.
        /// Blank text gives def. Exact "1" gives true. Anything else goes to Boolean.Parse, so " 0
        /// " or "yes" throws FormatException.
        /// </summary>
        public static bool GetBoolExt(string pValue, bool def)
        {
            // An extended version of the bool serializer
            if (pValue == null) return false;
            if (pValue == "0") return false;
            if (pValue.Trim().Length == 0) return def;
            if (pValue == "1") return true;
            return Boolean.Parse(pValue);
        }

        /// <summary>
        /// Null gives false. Other text must be a boolean word such as "true" or "False", or
        /// Boolean.Parse throws.
        /// </summary>
        public static bool GetBool(string pValue) 
        { 
            if (pValue == null) return false;
            return Boolean.Parse(pValue); 
        }


        /// <summary>
        /// Text is upper-cased before matching, so "y" and "n" count, but nothing is trimmed. A
        /// non-string value must be a boxed bool or the cast throws.
        /// </summary>
        public static bool GetBoolExt(object pValue)
        {
            // An extended version of the bool serializer
            if (pValue == null) return false;
            if (pValue is string)
            {
                string l_val = pValue.ToString().ToUpper();
                if (l_val == "0" || l_val == "N") return false;
                if (l_val == "1" || l_val == "Y") return true;
                return Boolean.Parse(l_val);
            }
            else
            {
                return (bool)pValue;
            }
        }


        /// <summary>
        /// Accepts only boolean words or a boxed bool. "1" or "Y" throw here, unlike in GetBoolExt.
        /// </summary>
        public static bool GetBool(object pValue) 
        {
            if (pValue == null) return false;
            if (pValue is string)
            {
                return Boolean.Parse(pValue.ToString());
            }
            else
            {
                return (bool)pValue;
            }
        }

        /// <summary>
        /// Removes every NUL anywhere in the text, then trims whitespace at both ends.
        /// </summary>
        public static string GetStripedString(string pValue)
        {
            if (pValue == null) return "";
            return pValue.Replace("\0", "").Trim();
        }

        /// <summary>
        /// Removes only trailing NULs, then whitespace. NULs in the middle stay.
        /// </summary>
        public static string GetTruncString(string pValue)
        {
            if (pValue == null) return "";
            return pValue.TrimEnd(Types.nullChar).Trim();
        }

        /// <summary>
        /// Only trailing NULs are removed and whitespace is kept, unlike in GetTruncString.
        /// </summary>
        public static string GetString(object pValue)
        {
            if (pValue == null) return Nulls.StringNull;
            return pValue.ToString().TrimEnd(Types.nullChar);
        }

        /// <summary>
        /// The format is spliced into a composite placeholder, so GetFormated(5.5, "0.00") builds
        /// "{0:0.00}" and returns "5.50".
        /// </summary>
        public static string GetFormated(object pValue, string format)
        {
            if (pValue == null) return Nulls.StringNull;
            return string.Format("{0:" + format + "}", pValue);
        }

        /// <summary>
        /// Returns the value cast to a byte array. A value of any other type throws
        /// InvalidCastException.
        /// </summary>
        public static byte[] GetBytes(object pValue)
        {
            if (pValue == null) return null;
            return (byte[])pValue;
        }

        #region Display Helper Functions

        /// <summary>
        /// The format argument is a full composite string with a {0} placeholder, not a bare
        /// pattern. The value is parsed from its ToString text. A result equal to DateNull, or any
        /// parse failure, shows as empty.
        /// </summary>
        public static string GetDateForDisplay(object pValue, params string[] format)
        {
            string l_format = format.Length == 0 ? "{0:MM/dd/yyyy}" : format[0];
            string l_retval = "";
            if (pValue == null)
            {
                l_retval = "";
            }
            else
            {
                try
                {
                    DateTime lDate = DateTime.Parse(pValue.ToString());
                    l_retval = Nulls.IsNull(lDate) ? "" : string.Format(l_format, lDate);
                }
                catch
                {
                    l_retval = "";
                }
            }
            return l_retval;
        }

        /// <summary>
        /// With the default format, 1234.5 shows as "1,234.50". Null or unparsable input shows as
        /// zero in the same format rather than empty.
        /// </summary>
        public static string GetNumericForDisplay(object pValue, params string[] format)
        {
            string l_format = format.Length == 0 ? "{0:#,###,##0.00}" : format[0];
            string l_retval = "";

            if (pValue == null)
            {
                l_retval = string.Format(l_format, 0);
            }
            else
            {
                try
                {
                    double lDouble = double.Parse(pValue.ToString());
                    l_retval = string.Format(l_format, lDouble);
                }
                catch
                {
                    l_retval = string.Format(l_format, 0);
                }
            }
            return l_retval;
        }

        public static string GetStringForDisplay(object pValue)
        {
            return (pValue == null) ? "" : pValue.ToString(); ;
        }

        #endregion


    }
}
