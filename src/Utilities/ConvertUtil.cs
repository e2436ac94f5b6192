using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// Tools used to convert data
    /// </summary>
    public static class ConvertUtil
    {
        #region Members

        private const string HexPrefix = "0x";

        // ReSharper disable once InconsistentNaming
        private static readonly char[] ByteSuffix = new[] { ' ' };

        #endregion

        #region Public

        /// <summary>
        /// Converts a string to a byte vlaue, the string can use style: 0x? or ?
        /// </summary>
        /// <param name="s">The string to be converted</param>
        /// <param name="outValue">The byte value converted</param>
        public static void StringToNumber(string s, out byte outValue)
        {
            // Parsing uses the current UI culture rather than the invariant culture.
            var style = GetNumberStyleAndRemovePrefix(ref s);            
            outValue = ByteParse(s, style, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Converts a string to ushort
        /// </summary>
        /// <param name="s">The string to be converted</param>
        /// <returns>The ushort value converted</returns>
        public static ushort StringToUshort(string s)
        {
            ushort inputValue;
            StringToNumber(s, out inputValue);
            return inputValue;
        }
        
        /// <summary>
        /// Converts a string to a ushort vlaue, the string can use style: 0x? or ?
        /// </summary>
        /// <param name="s">The string to be converted</param>
        /// <param name="outValue">The ushort value converted</param>
        public static void StringToNumber(string s, out ushort outValue)
        {
            var style = GetNumberStyleAndRemovePrefix(ref s);
            outValue = UInt16Parse(s, style, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Converts a string to an int vlaue, the string can use style: 0x? or ?
        /// </summary>
        /// <param name="s">The string to be converted</param>
        /// <param name="outValue">The int value converted</param>
        public static void StringToNumber(string s, out int outValue)
        {
            var style = GetNumberStyleAndRemovePrefix(ref s);
            outValue = Int32Parse(s, style, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Converts a string to a uint vlaue, the string can use style: 0x? or ?
        /// </summary>
        /// <param name="s">The string to be converted</param>
        /// <param name="outValue">The uint value converted</param>
        public static void StringToNumber(string s, out uint outValue)
        {
            var style = GetNumberStyleAndRemovePrefix(ref s);            
            outValue = UInt32Parse(s, style, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Converts a string to an long vlaue, the string can use style: 0x? or ?
        /// </summary>
        /// <param name="s">The string to be converted</param>
        /// <param name="outValue">The long value converted</param>
        public static void StringToNumber(string s, out long outValue)
        {
            var style = GetNumberStyleAndRemovePrefix(ref s);            
            outValue = Int64Parse(s, style, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// The input is case-insensitive, so "0x1F" and "0X1F" both switch to hex parsing. The
        /// prefix is stripped from the caller's string through ref, and anything without the prefix
        /// is parsed as a decimal integer.
        /// </summary>
        public static NumberStyles GetNumberStyleAndRemovePrefix(ref string s)
        {
            var style = NumberStyles.Integer;

            if (s.StartsWith(HexPrefix, StringComparison.OrdinalIgnoreCase))
            {
                // Only the two-character prefix is removed; "0x" on its own leaves an empty
                // string, which then fails to parse.
                s = s.Substring(HexPrefix.Length);
                style = NumberStyles.HexNumber;
            }

            return style;
        }

        public static byte ByteParse(
            string s, 
            NumberStyles style,
            IFormatProvider provider)
        {
            byte outValue;
            // A failed TryParse leaves outValue at 0. The "0" check therefore only returns 0 for
            // the literal text "0", and every other failure throws. For example, "0x100" becomes
            // "100" in hex, overflows a byte and throws.
            if (!byte.TryParse(s, style, provider, out outValue))
            {
                // It is acceptable if the value is zero.
                if (!s.Equals("0"))
                {
                    // The second argument of ArgumentException is the parameter name, so the
                    // rejected text is stored as ParamName rather than in the message.
                    throw new ArgumentException("The string can't be parsed as a Byte value!", s);
                }
            }

            return outValue;
        }

        public static ushort UInt16Parse(
            string s, 
            NumberStyles style,
            IFormatProvider provider)
        {
            ushort outValue;
            if (!ushort.TryParse(s, style, provider, out outValue))
            {
                // It is acceptable if the value is zero.
                if (!s.EqualsOrdinal("0"))
                {
                    throw new Exception("The string can't be parsed as a UInt16 value!");
                }
            }

            return outValue;
        }

        public static int Int32Parse(
            string s,
            NumberStyles style,
            IFormatProvider provider)
        {
            int outValue;
            if (!int.TryParse(s, style, provider, out outValue))
            {
                // It is acceptable if the value is zero.
                if (!s.EqualsOrdinal("0"))
                {
                    throw new Exception("The string can't be parsed as a Int32 value!");
                }
            }

            return outValue;
        }

        public static uint UInt32Parse(
            string s,
            NumberStyles style,
            IFormatProvider provider)
        {
            uint outValue;
            if (!uint.TryParse(s, style, provider, out outValue))
            {
                // It is acceptable if the value is zero.
                if (!s.EqualsOrdinal("0"))
                {
                    throw new Exception("The string can't be parsed as a UInt32 value!");
                }
            }

            return outValue;
        }

        public static long Int64Parse(
            string s,
            NumberStyles style,
            IFormatProvider provider)
        {
            long outValue;
            if (!long.TryParse(s, style, provider, out outValue))
            {
                // It is acceptable if the value is zero.
                if (!s.EqualsOrdinal("0"))
                {
                    throw new Exception("The string can't be parsed as a Int64 value!");
                }
            }

            return outValue;
        }

        /// <summary>
        /// Marshal.SizeOf gives the unmanaged size of the object, which must fit within maxSize;
        /// otherwise nothing is written and an exception is thrown.
        /// </summary>
        public static byte[] ToBytes(object obj, int maxSize)
        {
            var bytes = new byte[Marshal.SizeOf(obj)];
            if (maxSize < bytes.Length)
            {
                throw new Exception("The size of byte array is larger than maximum size.");
            }

            // The array is pinned so the GC cannot move it while StructureToPtr writes through its
            // address; the handle is always freed in the finally block.
            var gcHandle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                // Passing false means no old unmanaged content is freed first, which suits a
                // freshly zeroed array.
                Marshal.StructureToPtr(obj, gcHandle.AddrOfPinnedObject(), false);
                return bytes;
            }
            finally
            {
                gcHandle.Free();
            }
        }

        /// <summary>
        /// The byte array must be at least the unmanaged size of the given type, because
        /// PtrToStructure reads that many bytes from the pinned buffer.
        /// </summary>
        public static object ToObject(byte[] bytes, Type type)
        {
            var gcHandle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(gcHandle.AddrOfPinnedObject(), type);
            }
            finally
            {
                gcHandle.Free();
            }
        } 

        /// <summary>
        /// Strings are returned unchanged and floats go through Convert.ChangeType. Every other
        /// type is first parsed as a long, accepting "0x" hex, and then converted, so a value out
        /// of range for the target type throws.
        /// </summary>
        public static object ToObject(string str, Type type)
        {
            if (type == typeof(string))
            {
                return str;
            }

            if (type == typeof(float))
            {
                return Convert.ChangeType(str, type);
            }

            long value;
            StringToNumber(str, out value);

            return Convert.ChangeType(value, type);
        }

        /// <summary>
        /// Parses space-separated tokens such as "0x01 0A 255". Tokens without "0x" are decimal, so
        /// "0A" fails. Null or whitespace input gives an empty array.
        /// </summary>
        public static byte[] ConvertStringToBytes(string value)
        {
            var bytes = new List<byte>();
            if (string.IsNullOrWhiteSpace(value))
            {
                return bytes.ToArray();
            }

            // Splitting on a single space keeps empty tokens, so doubled or trailing spaces
            // produce "" and make the whole parse fail.
            var splits = value.Split(ByteSuffix);
            try
            {
                foreach (var s in splits)
                {
                    byte b;
                    StringToNumber(s, out b);
                    bytes.Add(b);
                }
            }
            catch (Exception e)
            {
                // Any token failure discards the partial result and rethrows with the full input
                // text, keeping the original as the inner exception.
                throw new Exception(string.Format("Failed to parse {0} to bytes", value), e);
            }

            return bytes.ToArray();
        }

        /// <summary>
        /// The reverse of ConvertStringToBytes: {0x01, 0xAB} becomes "0x01 0xAB", or "01 AB"
        /// without the prefix. A null buffer gives an empty string.
        /// </summary>
        public static string ConvertBytesToHexString(byte[] buffer, bool hasPrefix = true)
        {
            if (buffer == null)
            {
                return string.Empty;
            }

            var str = new StringBuilder();
            for (var i = 0; i < buffer.Length; i++)
            {
                var s = hasPrefix ? ConvertNumberToHexString(buffer[i], HexPrefix) : ConvertNumberToHexString(buffer[i], string.Empty);
                str.Append(s);
                if (i < buffer.Length - 1)
                {
                    str.Append(ByteSuffix);
                }
            }

            return str.ToString();
        }

        public static string ConvertNumberToHexString<T>(T b, string prefix = "0x")
            where T:IFormattable
        {
            // X2 sets a minimum of two digits, so larger types are not truncated: for example,
            // ushort 0x1234 becomes "0x1234".
            return string.Format("{0}{1:X2}", prefix, b);
        }

        /// <summary>
        /// Searches a multi-line remark for the first line that begins with the keyword and returns
        /// the text after "keyword :". For example, "Range: 0-10" with keyword "Range" returns
        /// "0-10". If nothing matches, it returns an empty string.
        /// </summary>
        public static string GetValueRemark(string remark, string keyword, bool invalidValue = true)
        {
            if (string.IsNullOrWhiteSpace(remark) || string.IsNullOrWhiteSpace(keyword))
            {
                return string.Empty;
            }

            var param = System.Text.Encoding.UTF8.GetBytes(remark);
            string[] strlist = null;
            using (var ms = new MemoryStream(param))
            {
                using (var sr = new StreamReader(ms))
                {
                    string line;
                    // The keyword is escaped, so regex characters in it are matched as text.
                    var pattern = string.Format(@"{0}\s*:\s*", Regex.Escape(keyword));
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The match is a case-sensitive prefix test, so "Ranges:" also matches
                        // "Range"; such a line has no "Range:" separator, and the search goes on.
                        if (string.CompareOrdinal(line, 0, keyword, 0, keyword.Length) == 0)
                        {
                            strlist = Regex.Split(line, pattern);
                            if (strlist.Length > 1)
                            {
                                break;
                            }
                        }
                    }                   
                }
            }

            if (strlist != null && strlist.Count() > 1)
            {
                // Only the first segment after the separator is returned; any later "keyword:" on
                // the same line cuts the value short.
                return strlist[1];
            }

            return string.Empty;
        }

        #endregion
    }
}
