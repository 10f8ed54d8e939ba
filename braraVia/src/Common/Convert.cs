using System;
using System.Globalization;

namespace braraVia.Common
{
    /// <summary>
    /// Conversions of values read from the database or the drawing.
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// The value as an integer: a number or the text of an integer; null, DBNull and any other
        /// text give 0.
        /// </summary>
        public static int ToInt(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is string text)
                return int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : 0;
            try
            {
                return System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
