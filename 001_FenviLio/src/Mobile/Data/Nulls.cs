/*
 * Sentinel values stand in for "no value" in fields whose types cannot be null, and the IsNull
 * overloads test a value against the sentinel for its type. Types returns these sentinels when a
 * conversion fails, so callers check results with IsNull rather than catching exceptions.
 */
using System;

namespace ELLEDOR.Mobile.Data
{
    public class Nulls
    {
        #region Default Type Values

        public static readonly long LongNull = long.MinValue;
        public static readonly Guid GuidNull = new Guid("00000000000000000000000000000000");
        public static readonly int IntegerNull = int.MinValue;
        /// <summary>
        /// The most negative finite double, the same value as double.MinValue.
        /// </summary>
        public static readonly double DoubleNull = -1.7976931348623157E+308;
        public static readonly decimal DecimalNull = decimal.MinValue;
        public static readonly string StringNull = "";
        public static readonly DateTime DateNull = System.DateTime.MinValue;
        public static readonly DateTime DateTimeNull = System.DateTime.MinValue;

        #endregion

        public static bool IsNull(long param)
        {
            return (LongNull == param);
        }
        public static bool IsNull(int param)
        {
            return (IntegerNull == param);
        }
        public static bool IsNull(decimal param)
        {
            return (DecimalNull == param);
        }
        public static bool IsNull(double param)
        {
            return (DoubleNull == param);
        }
        public static bool IsNull(string param)
        {
            return (StringNull == param);
        }
        /// <summary>
        /// DateNull and DateTimeNull hold the same value, so this check also matches DateTimeNull.
        /// </summary>
        public static bool IsNull(DateTime param)
        {
            return (DateNull == param);
        }
        public static bool IsNull(Guid param)
        {
            return (GuidNull == param);
        }

        /// <summary>
        /// Replaces the DateNull sentinel with nullValue and passes every other date through
        /// unchanged.
        /// </summary>
        public static DateTime IsNull(DateTime param, DateTime nullValue)
        {
            if (DateNull == param)
            {
                return nullValue;
            }
            else
            {
                return param;
            }
        }

    }
}
