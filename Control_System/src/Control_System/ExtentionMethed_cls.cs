using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace Control_System
{
    /// <summary>
    /// Conversions of cell and field values. Each works both as an extension (x.ToInt()) and as a
    /// static call (ExtentionMethed_cls.ToInt(x)); null, DBNull and text that is not a number give 0.
    /// </summary>
    public static class ExtentionMethed_cls
    {
        public static int ToInt(this object value)
        {
            return (int)Math.Round(value.ToDouble(), MidpointRounding.AwayFromZero);
        }

        public static long ToLong(this object value)
        {
            return (long)Math.Round(value.ToDouble(), MidpointRounding.AwayFromZero);
        }

        public static double ToDouble(this object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
                catch (Exception) { return 0; }
            }
            double result;
            string text = value.ToString().Trim();
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)) return result;
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result)) return result;
            return 0;
        }

        /// <summary>An amount of money: the number rounded to two decimals.</summary>
        public static double ToCurreny(this object value)
        {
            return Math.Round(value.ToDouble(), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>The value as text; "" for null and DBNull.</summary>
        public static string ToEmptyString(this object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return value.ToString();
        }

        /// <summary>
        /// A typed number as plain text: Arabic-Indic digits become 0-9 and the Arabic decimal
        /// separator a point; any other character that is no part of a number is dropped
        /// ("١٢٫٥ كجم" gives "12.5").
        /// </summary>
        public static string TooStringStarChar(object value)
        {
            var text = new StringBuilder();
            foreach (char c in value.ToEmptyString())
            {
                if (c >= '\u0660' && c <= '\u0669') text.Append((char)('0' + c - '\u0660'));
                else if (c >= '\u06F0' && c <= '\u06F9') text.Append((char)('0' + c - '\u06F0'));
                else if (c == '\u066B') text.Append('.');
                else if (char.IsDigit(c) || c == '.' || c == '-') text.Append(c);
            }
            return text.ToString();
        }

        /// <summary>
        /// The rows as objects of T: each public settable property takes the column of the same
        /// name (ignoring case); DBNull and missing columns leave the default.
        /// </summary>
        public static List<T> ToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            var properties = typeof(T).GetProperties();
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                foreach (var property in properties)
                {
                    if (!property.CanWrite || !table.Columns.Contains(property.Name) || row[property.Name] == DBNull.Value) continue;
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, type.IsEnum ? Enum.ToObject(type, row[property.Name])
                        : Convert.ChangeType(row[property.Name], type, CultureInfo.InvariantCulture), null);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
