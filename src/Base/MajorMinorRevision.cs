using CALVILOR.Device.Core.Utilities;
using System;

namespace CALVILOR.Device.Core.Base
{
    /// <summary>
    /// Device Revision
    /// </summary>
    public sealed class MajorMinorRevision
    {
        #region data members

        /// <summary>Version Separator.</summary>
        /// <remarks>In Revision Major.Minor Separator is Dot(.).</remarks>
        private const char Dot = '.';
        #endregion

        #region Comparator method

        /// <summary>Compare one MajorMinorRevision to another.</summary>
        /// <param name="lhs">MajorMinorRevision one for comparison.</param>
        /// <param name="rhs">MajorMinorRevision two for comparison.</param>
        /// <returns>0 if the MajorMinorRevisions are equal; negative if lhs precedes rhs; positive otherwise.</returns>
        public static int Compare(MajorMinorRevision lhs, MajorMinorRevision rhs)
        {
            // Throws if lhs is null; a null rhs makes Equals return false and then throws on
            // rhs.MajorRev.
            if (lhs.Equals(rhs))
            {
                return 0;
            }

            // Major decides first, so 3.000 sorts after 2.999.
            if (lhs.MajorRev != rhs.MajorRev)
            {
                // Both ushorts widen to int, so the difference cannot overflow: 2.x against 5.x
                // gives -3.
                return (lhs.MajorRev - rhs.MajorRev);
            }

            // Majors are equal here; 2.010 against 2.003 gives 7.
            return (lhs.MinorRev - rhs.MinorRev);
        }
        #endregion

        #region Properties

        /// <summary>Revision Major version</summary>
        public ushort MajorRev { get; private set; }

        /// <summary>Revision Minor version</summary>
        public ushort MinorRev { get; private set; }
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Constructor for Revision.
        /// </summary>
        /// <param name="version">Version as string</param>
        public MajorMinorRevision(string version)
        {
            // Null or whitespace yields 0.000; a string without exactly one dot throws.
            FromString(version);
        }

        /// <summary>
        /// Constructor for Revision.
        /// </summary>
        /// <param name="majorRev">Major Revision</param>
        /// <param name="minorRev">Minor Revision</param>
        public MajorMinorRevision(ushort majorRev, ushort minorRev)
        {
            MajorRev = majorRev;
            MinorRev = minorRev;
        }

        #endregion Constructor/Destructor

        #region Help Methods

        /// <summary>Overridden ToString method</summary>
        /// <returns>String format of Revision: 0.001</returns>
        public override string ToString()
        {
            // Minor is zero-padded to three digits, so 1 and 5 print as "1.005".
            return string.Format("{0:D}.{1:D3}", MajorRev, MinorRev);
        }

        /// <summary>
        /// Digits are joined with no separator or padding, so 1 and 5 give "15", unlike ToString.
        /// </summary>
        public string TileFormat()
        {
            return string.Format("{0}{1}", MajorRev, MinorRev);
        }

        /// <summary>Overridden Equals method</summary>
        /// <param name="obj">Another object for comparison</param>
        /// <returns>true - if both objects are equal (values are equal)</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type match is required; the class is sealed, so this only rejects other types.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            var revision = obj as MajorMinorRevision;

            if (revision != null)
            {
                return ((MinorRev == revision.MinorRev) && (MajorRev == revision.MajorRev));
            }

            return false;
        }

        /// <summary>Overridden GetHashCode method</summary>
        /// <returns>Integer object representing a hash code</returns>
        public override int GetHashCode()
        {
            // Shift binds tighter than XOR, so this is MinorRev ^ (MajorRev << 7). Equal revisions
            // always hash alike, as Equals requires.
            return MinorRev ^ MajorRev << 7;
        }

        /// <summary>Parse Version as String and set Major and Minor revision</summary>
        /// <param name="version">Version as string</param>
        private void FromString(string version)
        {
            //if version is null then initialize major,minor to zero.
            if (string.IsNullOrWhiteSpace(version))
            {
                // An empty version is treated as 0.000 rather than as an error.
                Init();
                return;
            }

            // Only one separator is allowed: "1" and "1.2.3" both fail the length check.
            var versions = version.Split(Dot);

            //if length is 0, it means there is neither major nor minor
            //if length is > 2 means, version is has more than one Dot
            //if length is 1 then it means there is no minor version in revision
            if (versions.Length != 2)
            {
                throw new Exception("Invalid Revision info." );
            }
            //otherwise just parse version to Major and Minor object
            //Major Revision.
            MajorRev = ConvertUtil.UInt16Parse(versions[0],
                                      System.Globalization.NumberStyles.Integer,
                                      System.Globalization.CultureInfo.CurrentUICulture);

            // Parsing uses the UI culture, so the same text can parse differently on another
            // locale.
            MinorRev = ConvertUtil.UInt16Parse(versions[1],
                                      System.Globalization.NumberStyles.Integer,
                                      System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <summary>Initializes version info.</summary>
        private void Init()
        {
            MajorRev = 0;
            MinorRev = 0;
        }
        #endregion
    }
}
