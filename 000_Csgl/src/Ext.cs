/*
 * Converts stored settings between text and values: a string dictionary to and from one escaped
 * "key=value;..." string, bool text, and dates in two fixed invariant-culture patterns, plus
 * cutting a time down to whole seconds. ToStr and ToDictionaryFromFormat undo each other, except
 * that a null value comes back as an empty string. DicStrStr.GetValue reads a key and gives ""
 * when it is missing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Csgl.Ext
{
    /// <summary>
    /// Conversions used by the stored settings: a dictionary kept as one string, bool and date texts.
    /// </summary>
    public static class Ext
    {
        const string FORMAT_DATE = "yyyy-MM-dd";
        const string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// "key=value;key=value"; '\', ';' and '=' inside a key or value are escaped with '\'.
        /// </summary>
        public static Dictionary<String, String> ToDictionaryFromFormat(this String s)
        {
            var dic = new Dictionary<String, String>();
            if (String.IsNullOrEmpty(s)) return dic;
            var key = new StringBuilder();
            var cur = new StringBuilder();
            bool inValue = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                // A backslash copies the next character literally. A backslash at the very end has
                // no next character, so it is kept as itself. Example: "b\=c=2" gives key "b=c"
                // and value "2".
                if (c == '\\' && i + 1 < s.Length) { cur.Append(s[++i]); }
                else if (c == '=' && !inValue) { key = cur; cur = new StringBuilder(); inValue = true; }
                else if (c == ';') { if (inValue) dic[key.ToString()] = cur.ToString(); cur = new StringBuilder(); inValue = false; }
                else cur.Append(c);
            }
            // Stores the last pair when the text does not end with ';'. A segment with no '=' is
            // dropped, and a repeated key keeps its last value.
            if (inValue) dic[key.ToString()] = cur.ToString();
            return dic;
        }

        public static String ToStr(this Dictionary<String, String> dic)
        {
            // A null value is written as an empty one.
            return String.Join(";", dic.Select(x => Escape(x.Key) + "=" + Escape(x.Value ?? "")));
        }

        static String Escape(String s)
        {
            // Backslashes are doubled first, so the backslashes added before ';' and '=' are not
            // doubled again.
            return s.Replace("\\", "\\\\").Replace(";", "\\;").Replace("=", "\\=");
        }

        public static Boolean ToBoolString(this String s)
        {
            // After trimming, only "true" in any letter case or "1" counts as true. Null and every
            // other text give false.
            return s != null && (s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim() == "1");
        }

        public static String ToMStr(this Boolean b)
        {
            return b ? "true" : "false";
        }

        /// <summary>
        /// An empty text gives DateTime.MinValue.
        /// </summary>
        public static DateTime To_DateTime(this String s)
        {
            if (String.IsNullOrEmpty(s)) return DateTime.MinValue;
            // Text matching neither pattern throws FormatException. A date-only text gives
            // midnight of that day.
            return DateTime.ParseExact(s, new[] { FORMAT_DATE_TIME, FORMAT_DATE }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        public static String To_YYYYMMDD_HHMMSS(this DateTime d)
        {
            return d.ToString(FORMAT_DATE_TIME, CultureInfo.InvariantCulture);
        }

        public static String To_YYYYMMDD(this DateTime d)
        {
            return d.ToString(FORMAT_DATE, CultureInfo.InvariantCulture);
        }

        public static DateTime TruncateToSec(this DateTime d)
        {
            // Removes the ticks below one second and keeps Kind, so 12:00:05.750 becomes 12:00:05.
            return new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, d.Kind);
        }
    }

    public static class DicStrStr
    {
        /// <summary>
        /// "" when the key is absent.
        /// </summary>
        public static String GetValue(Dictionary<String, String> dic, String key)
        {
            String v;
            // A null key also gives "", instead of the exception TryGetValue would throw.
            return key != null && dic.TryGetValue(key, out v) ? v : "";
        }
    }
}
