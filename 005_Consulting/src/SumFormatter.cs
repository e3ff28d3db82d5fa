/*
 * Formats money values for display: null and DBNull give an empty string, numbers and numeric text
 * become a decimal, and values that fail conversion come back as their own text. GetFormat hands
 * out this object only for ICustomFormatter.
 */
using System;
using System.Globalization;

namespace Consulting
{
    /// <summary>
    /// Формат денежной суммы в таблицах: разряды через пробел, две цифры копеек.
    /// Пустое или нечисловое значение выводится как есть.
    /// </summary>
    public class SumFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
                return this;
            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null || arg == DBNull.Value)
                return "";

            decimal sum;
            // Strings are parsed below instead, after removing spaces and turning a comma into a
            // dot, so "1 234,5" reads as 1234.5.
            if (arg is IConvertible && !(arg is string))
            {
                try
                {
                    sum = Convert.ToDecimal(arg, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return arg.ToString();
                }
            }
            else if (!decimal.TryParse(arg.ToString().Replace(" ", "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out sum))
            {
                return arg.ToString();
            }

            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberGroupSeparator = " ";
            nfi.NumberDecimalSeparator = ",";
            // N2 rounds to two places with the separators set above: 1234567.891 gives "1 234
            // 567,89".
            return sum.ToString("N2", nfi);
        }
    }
}
