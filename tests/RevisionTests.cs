/*
 * Tests MajorMinorRevision: parsing "major.minor" text, printing the minor part padded to three
 * digits, TileFormat, Compare, and the agreement between equality and hash.
 */
using System;
using CALVILOR.Device.Core.Base;
using Xunit;

namespace CALVILOR.Device.Core.Tests
{
    public class RevisionTests
    {
        [Fact]
        public void ParsesPrintsAndCompares()
        {
            var device = new MajorMinorRevision("2.010");
            var required = new MajorMinorRevision("1.5");

            Assert.Equal("2.010", device.ToString());
            // The minor value 5 is printed padded as 005.
            Assert.Equal("1.005", required.ToString());
            // Major 2 and minor 10 are joined with no dot or padding.
            Assert.Equal("210", device.TileFormat());
            Assert.True(MajorMinorRevision.Compare(device, required) > 0);
        }

        [Fact]
        public void BlankIsZeroAndWrongDotCountThrows()
        {
            // Blank text parses as 0.000.
            Assert.Equal("0.000", new MajorMinorRevision(" ").ToString());
            // Exactly one dot is required, and the message is fixed.
            Assert.Equal("Invalid Revision info.", Assert.Throws<Exception>(() => new MajorMinorRevision("2")).Message);
            Assert.Throws<Exception>(() => new MajorMinorRevision("1.2.3"));
            Assert.Throws<Exception>(() => new MajorMinorRevision("a.1"));
        }

        [Fact]
        public void MajorDecidesFirstAndEqualRevisionsHashAlike()
        {
            // The major part decides first, so 3.0 beats 2.999 and the result is 1.
            Assert.Equal(1, MajorMinorRevision.Compare(new MajorMinorRevision(3, 0), new MajorMinorRevision(2, 999)));
            // With equal majors the result is the minor difference, 10 - 3 = 7.
            Assert.Equal(7, MajorMinorRevision.Compare(new MajorMinorRevision("2.010"), new MajorMinorRevision(2, 3)));

            var lhs = new MajorMinorRevision("2.010");
            var rhs = new MajorMinorRevision(2, 10);
            Assert.Equal(0, MajorMinorRevision.Compare(lhs, rhs));
            Assert.True(lhs.Equals(rhs));
            Assert.Equal(lhs.GetHashCode(), rhs.GetHashCode());
            // Major and minor are not interchangeable, and a string never equals a revision.
            Assert.False(lhs.Equals(new MajorMinorRevision(10, 2)));
            Assert.False(lhs.Equals("2.010"));
        }
    }
}
