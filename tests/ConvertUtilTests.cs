/*
 * Pins down the behaviour of ConvertUtil: numbers parsed from decimal or 0x-prefixed hex text into
 * several widths, the exception types raised on bad text, space-separated byte strings and their
 * hex form, structs marshalled to bytes under a size cap, typed values read from text, and keyword
 * lookup in multi-line remarks. The tests share no state.
 */
using System;
using System.Runtime.InteropServices;
using CALVILOR.Device.Core.Utilities;
using Xunit;

namespace CALVILOR.Device.Core.Tests
{
    public class ConvertUtilTests
    {
        /// <summary>
        /// Pack = 1 leaves no padding, so the struct is 2 + 1 + 4 = 7 bytes, which is why a cap of
        /// 7 works and a cap of 6 throws.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct Header
        {
            public ushort Code;
            public byte Flags;
            public uint Size;
        }

        [Fact]
        public void StringToNumberReadsDecimalAndHex()
        {
            byte b;
            ConvertUtil.StringToNumber("0xFF", out b);
            ushort us;
            ConvertUtil.StringToNumber("65535", out us);
            int i;
            ConvertUtil.StringToNumber("-5", out i);
            uint ui;
            // The hex prefix is accepted in either letter case.
            ConvertUtil.StringToNumber("0X10", out ui);
            long l;
            // The largest long still parses from hex without overflow.
            ConvertUtil.StringToNumber("0x7FFFFFFFFFFFFFFF", out l);

            Assert.Equal(255, b);
            Assert.Equal(65535, us);
            Assert.Equal(-5, i);
            Assert.Equal(16u, ui);
            Assert.Equal(long.MaxValue, l);
            Assert.Equal(31, ConvertUtil.StringToUshort("0x1F"));
        }

        [Fact]
        public void ParseAcceptsZeroAndThrowsOnOtherBadText()
        {
            byte b;
            ConvertUtil.StringToNumber("0", out b);
            Assert.Equal(0, b);
            // The byte overload throws ArgumentException whose ParamName is the offending text; a
            // bare prefix with no digits also fails.
            Assert.Equal("256", Assert.Throws<ArgumentException>(() => ConvertUtil.StringToNumber("256", out b)).ParamName);
            Assert.Throws<ArgumentException>(() => ConvertUtil.StringToNumber("0x", out b));

            ushort us;
            int i;
            uint ui;
            long l;
            // Assert.Throws matches the exact type, so the other widths must throw plain
            // Exception, not a subclass.
            Assert.Throws<Exception>(() => ConvertUtil.StringToNumber("-1", out us));
            Assert.Throws<Exception>(() => ConvertUtil.StringToNumber("1.5", out i));
            Assert.Throws<Exception>(() => ConvertUtil.StringToNumber("abc", out ui));
            Assert.Throws<Exception>(() => ConvertUtil.StringToNumber("0xG", out l));
        }

        [Fact]
        public void ConvertsByteStrings()
        {
            // Each token is read on its own, so "10" is decimal 10 and "0xAB" is 171.
            var bytes = ConvertUtil.ConvertStringToBytes("0x01 10 0xAB");

            Assert.Equal(new byte[] { 1, 10, 171 }, bytes);
            // The default form gives each byte the prefix and two uppercase hex digits; passing
            // false drops the prefix.
            Assert.Equal("0x01 0x0A 0xAB", ConvertUtil.ConvertBytesToHexString(bytes));
            Assert.Equal("01 0A AB", ConvertUtil.ConvertBytesToHexString(bytes, false));
            Assert.Equal("0x1234", ConvertUtil.ConvertNumberToHexString((ushort)0x1234));
            // The second argument is the prefix itself, so an empty string gives bare digits.
            Assert.Equal("05", ConvertUtil.ConvertNumberToHexString((byte)5, string.Empty));
        }

        [Fact]
        public void ByteStringEdgesAndBadToken()
        {
            // Blank input gives an empty array, and a null array gives an empty string.
            Assert.Empty(ConvertUtil.ConvertStringToBytes(" "));
            Assert.Equal(string.Empty, ConvertUtil.ConvertBytesToHexString(null));

            // "0A" has no prefix, so it is read as decimal and fails; the failure is wrapped in an
            // Exception that names the whole input and keeps the ArgumentException as its inner
            // exception.
            var e = Assert.Throws<Exception>(() => ConvertUtil.ConvertStringToBytes("0x01 0A"));
            Assert.Equal("Failed to parse 0x01 0A to bytes", e.Message);
            Assert.IsType<ArgumentException>(e.InnerException);
            // A double space makes an empty token, and that fails too.
            Assert.Throws<Exception>(() => ConvertUtil.ConvertStringToBytes("0x01  0x02"));
        }

        [Fact]
        public void StructRoundTripsAndMustFitMaxSize()
        {
            var header = new Header { Code = 0x0102, Flags = 3, Size = 0x04050607 };

            var bytes = ConvertUtil.ToBytes(header, 7);

            // On a little-endian host: Code 0x0102 gives 2 1, Flags gives 3, and Size 0x04050607
            // gives 7 6 5 4.
            Assert.Equal(new byte[] { 2, 1, 3, 7, 6, 5, 4 }, bytes);
            Assert.Equal(header, (Header)ConvertUtil.ToObject(bytes, typeof(Header)));
            Assert.Throws<Exception>(() => ConvertUtil.ToBytes(header, 6));
        }

        [Fact]
        public void TypedValuesFromText()
        {
            // For the string type the text comes back unchanged, with no hex conversion.
            Assert.Equal("0x10", ConvertUtil.ToObject("0x10", typeof(string)));
            // The float text is built with the current culture, so its decimal separator matches
            // the one the parse expects.
            Assert.Equal(1.5f, ConvertUtil.ToObject(1.5f.ToString(), typeof(float)));
            Assert.Equal((ushort)16, ConvertUtil.ToObject("0x10", typeof(ushort)));
            Assert.Equal((byte)42, ConvertUtil.ToObject("42", typeof(byte)));
            // Unlike StringToNumber, this path reports an out-of-range byte as OverflowException.
            Assert.Throws<OverflowException>(() => ConvertUtil.ToObject("300", typeof(byte)));
        }

        [Fact]
        public void GetValueRemarkReadsTheKeywordLine()
        {
            const string remark = "Name: Relay\nRange : 0-10\nUnit: ms";

            // The key may be followed by spaces before the colon, and the value comes back
            // trimmed.
            Assert.Equal("0-10", ConvertUtil.GetValueRemark(remark, "Range"));
            Assert.Equal(string.Empty, ConvertUtil.GetValueRemark(remark, "Limit"));
            Assert.Equal(string.Empty, ConvertUtil.GetValueRemark(" ", "Range"));
            // Only a whole key matches, so "Ranges" is skipped and the later "Range" line supplies
            // 5.
            Assert.Equal("5", ConvertUtil.GetValueRemark("Ranges: 1-2\nRange: 5", "Range"));
            // Parentheses in the key are matched literally.
            Assert.Equal("5", ConvertUtil.GetValueRemark("Time(ms): 5", "Time(ms)"));
        }
    }
}
