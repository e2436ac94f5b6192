/*
 * Tests the small helpers: ordinal string equality, UInt32 parsing with a fallback, GetLast,
 * SequenceEqual with caller lambdas, ReflectionHelper lookups by name, caller-stamped ToString
 * text, and the UI culture held by ThreadCultureUtil. Sample gives CreateInstance a public type
 * with a string constructor to find by its full name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using CALVILOR.Device.Core.Utilities;
using Xunit;

namespace CALVILOR.Device.Core.Tests
{
    public class Sample
    {
        public Sample(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class UtilityTests
    {
        [Fact]
        public void StringHelpers()
        {
            Assert.False("abc".EqualsOrdinal("ABC"));
            Assert.True("abc".EqualsOrdinal("ABC", true));
            // Two nulls compare equal.
            Assert.True(((string)null).EqualsOrdinal(null));

            Assert.Equal(16u, "0x10".ParseAsUInt32(7, true));
            Assert.Equal(42u, "42".ParseAsUInt32(7, false));
            // Blank and negative text both fall back to the default, 7.
            Assert.Equal(7u, " ".ParseAsUInt32(7, true));
            Assert.Equal(7u, "-1".ParseAsUInt32(7, true));

            // A count longer than the string returns the whole string, and null stays null.
            Assert.Equal("ef", "abcdef".GetLast(2));
            Assert.Equal("ab", "ab".GetLast(5));
            Assert.Null(((string)null).GetLast(1));
        }

        [Fact]
        public void SequencesComparedByLambdas()
        {
            var first = new[] { 1, 2, 3 };

            Assert.True(first.SequenceEqual(new[] { 11, 12, 13 }, (a, b) => a % 10 == b % 10));
            // Sequences of different lengths are unequal before the lambda is used.
            Assert.False(first.SequenceEqual(new[] { 1, 2 }, (a, b) => a == b));
            Assert.True(first.SequenceEqual(new[] { 1, 2, 3 }, (a, b) => a == b, a => a));
            // A null lambda throws ArgumentNullException rather than being ignored.
            Assert.Throws<ArgumentNullException>(() => first.SequenceEqual(first, null));
            Assert.Throws<ArgumentNullException>(() => first.SequenceEqual(first, (a, b) => a == b, null));
        }

        [Fact]
        public void ReflectionCreatesAndReads()
        {
            // Arguments after the type name are passed to the constructor.
            var sample = ReflectionHelper.CreateInstance<Sample>("CALVILOR.Device.Core.Tests.Sample", "relay");
            // List<> is closed over int, and 4 is passed to the constructor.
            var list = ReflectionHelper.CreateGenericTypeInstance(typeof(List<>), new[] { typeof(int) }, 4);

            Assert.Equal("relay", sample.Name);
            Assert.IsType<List<int>>(list);
            Assert.Equal("00010001/VendorID/UINT", ReflectionHelper.GetFieldValue<string>(
                "CALVILOR.Device.Core", "CALVILOR.Device.Core.CIPFullName.IdentityObjFullNames", "VendorId"));
            Assert.NotNull(ReflectionHelper.GetPropertyValue<System.Resources.ResourceManager>(
                "CALVILOR.Device.Core", "CALVILOR.Device.Core.CommRes", "ResourceManager"));
        }

        [Fact]
        public void ReflectionFailures()
        {
            // An unknown type gives null, but a blank name throws.
            Assert.Null(ReflectionHelper.CreateInstance<Sample>("CALVILOR.Device.Core.Tests.Missing"));
            Assert.Throws<ArgumentNullException>(() => ReflectionHelper.CreateInstance<Sample>(" "));

            // Lookup failures are wrapped in an Exception whose message lists all three
            // parameters.
            var field = Assert.Throws<Exception>(() => ReflectionHelper.GetFieldValue<string>("CALVILOR.Device.Core", "NoClass", "VendorId"));
            Assert.Equal("Can not get field value with these parameters: assemblyName: CALVILOR.Device.Core, classFullName: NoClass, fieldName: VendorId", field.Message);
            var property = Assert.Throws<Exception>(() => ReflectionHelper.GetPropertyValue<string>("NoAssembly", "CALVILOR.Device.Core.CommRes", "NoDevice"));
            Assert.Equal("Can not get property value with these parameters: assemblyName: NoAssembly, classFullName: CALVILOR.Device.Core.CommRes, propertyName: NoDevice", property.Message);
        }

        [Fact]
        public void CallerStampedText()
        {
            // The value is followed by "|Method: " and "|Line: " parts built from the arguments.
            var text = ObjectEx.ToString("value", "Upload", 12);

            Assert.EndsWith(" | value|Method: Upload|Line: 12", text);
            // With no caller arguments, the calling method's name and line are stamped in.
            Assert.Matches(@"\| value\|Method: CallerStampedText\|Line: \d+$", ObjectEx.ToString("value"));
        }

        [Fact]
        public void KeepsTheUiCultureOfTheFirstThread()
        {
            CultureInfo first = null;
            var thread = new Thread(() => first = ThreadCultureUtil.CurrentThreadCulture.GetCurrentUiCultureInfo());
            // The culture is set before Start so the new thread sees fr-FR.
            thread.CurrentUICulture = new CultureInfo("fr-FR");
            thread.Start();
            thread.Join();

            Assert.Equal("fr-FR", first.Name);
            // The test thread, which is en-US or similar, still gets fr-FR, so the culture
            // captured on the first call is kept.
            Assert.Equal("fr-FR", ThreadCultureUtil.CurrentThreadCulture.GetCurrentUiCultureInfo().Name);
        }
    }
}
