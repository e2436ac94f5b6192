/*
 * String extension helpers for ordinal equality, lenient uint parsing and taking the tail of a
 * string.
 */
using System;
using System.Globalization;

namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// Extend object String.
    /// </summary>
    public static class StringEx
    {
        public static bool EqualsOrdinal(this string source, string strToCompare, bool ignoreCase = false)
        {
            var style = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            // The static string.Equals accepts nulls: two nulls are equal, and null never equals a
            // non-null string.
            return string.Equals(source, strToCompare, style);
        }

        /// <summary>
        /// Returns defaultValue when s is null, blank or unparsable. For example, "0x1F" is read as
        /// hex and gives 31, while "abc" gives defaultValue.
        /// </summary>
        public static uint ParseAsUInt32(this string s, uint defaultValue, bool isCultureIndependent)
        {
            uint parsedUint = defaultValue;
            if (!string.IsNullOrWhiteSpace(s))
            {                
                var numberStyles = ConvertUtil.GetNumberStyleAndRemovePrefix(ref s);
                var provider = isCultureIndependent ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;
                uint value;
                if (uint.TryParse(s, numberStyles, provider, out value))
                {
                    parsedUint = value;
                }
            }          

            return parsedUint;
        }
        
        public static string GetLast(this string source, int length)
        {
            if (string.IsNullOrEmpty(source)) 
            {
                return source;
            }

            if (length >= source.Length)
            {
                return source;
            }
            
            // For "abcdef" and length 2 this gives "ef". A length of 0 gives an empty string, and
            // a negative length makes Substring throw ArgumentOutOfRangeException.
            return source.Substring(source.Length - length);
        }
    }
}
