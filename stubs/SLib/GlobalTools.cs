// Stand-in for the maker's SLib library: the conversions that src/ calls.
using System;
using System.Globalization;

namespace SLib
{
    public static class GlobalTools
    {
        /// <summary>The number in the text, read with the invariant culture; null where there is none.</summary>
        public static double? GetDoubleN(string text)
        {
            double value;
            if (string.IsNullOrWhiteSpace(text) || !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return null;
            return value;
        }

        /// <summary>The value as a long (an enum gives its number); the default where it is none.</summary>
        public static long GetInt64(object value, long defaultValue)
        {
            if (value == null || value == DBNull.Value) return defaultValue;
            try
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return defaultValue;
            }
        }
    }
}
