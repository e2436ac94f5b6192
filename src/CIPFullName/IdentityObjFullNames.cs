/*
 * Path strings for identity attributes, each a leading key, an attribute name and a type name
 * separated by slashes. The revision is one STRUCT read as member 0 and member 1.
 */
namespace CALVILOR.Device.Core.CIPFullName
{
    public static class IdentityObjFullNames
    {
        public static readonly string VendorId = "00010001/VendorID/UINT";
        public static readonly string DeviceType = "00010001/DeviceType/UINT";
        public static readonly string ProductCode = "00010001/ProductCode/UINT";
        public static readonly string MajorRevision = "00010001/Revision/STRUCT/0USINT";
        public static readonly string MinorRevision = "00010001/Revision/STRUCT/1USINT";
        public static readonly string ProductName = "00010001/ProductName/SHORT_STRING";
    }
}
