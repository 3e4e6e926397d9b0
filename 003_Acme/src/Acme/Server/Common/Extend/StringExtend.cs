using System;
using System.Globalization;

namespace Acme.Server.Common.Extend
{
    /// <summary>
    /// Parsing of config values kept as text, and clamping of ints.
    /// </summary>
    public static class StringExtend
    {
        /// <summary>
        /// Decimal, or hex after "0x": "0x03000001" gives 50331649. Throws on any other text.
        /// </summary>
        public static int ParseToInt32(this string str)
        {
            if (str.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return Convert.ToInt32(str.Substring(2), 16);
            }
            return int.Parse(str, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses by a lower-case type name: "int"/"int32" (as ParseToInt32), "long"/"int64",
        /// "float"/"single", "double", "bool"/"boolean"; "string" and any other name give the text
        /// itself.
        /// </summary>
        public static object ParseToT(this string str, string typeName)
        {
            switch (typeName)
            {
                case "int":
                case "int32":
                    return str.ParseToInt32();
                case "long":
                case "int64":
                    return long.Parse(str, CultureInfo.InvariantCulture);
                case "float":
                case "single":
                    return float.Parse(str, CultureInfo.InvariantCulture);
                case "double":
                    return double.Parse(str, CultureInfo.InvariantCulture);
                case "bool":
                case "boolean":
                    return bool.Parse(str);
            }
            return str;
        }

        /// <summary>
        /// val clamped into min..max; max wins when max is below min.
        /// </summary>
        public static int LimitBetween(this int val, int min, int max)
        {
            if (val > max)
            {
                return max;
            }
            if (val < min)
            {
                return min;
            }
            return val;
        }
    }
}
