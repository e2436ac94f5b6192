using System;

namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Results of the decice compatibility to the device 
    /// the host software is configured for
    /// </summary>
    [Flags]
    public enum DeviceCompatibility : byte
    {
        /// <summary>
        /// Device is compatible to the host software
        /// </summary>
        Compatible = 0,

        /// <summary>
        /// device revision does not match to configure host software
        /// </summary>
        RevisionMismatch = 0x01,

        /// <summary>
        /// Device vendor id does not match to configure host software
        /// </summary>
        VendorIdMismatch = 0x02,

        /// <summary>
        /// Device product type does not match to configure host software
        /// </summary>
        ProductTypeMismatch = 0x04,

        /// <summary>
        /// Device product code does not match to configure host software
        /// </summary>
        ProductCodeMismtach = 0x08,

        /// <summary>
        /// Device type is unknown
        /// </summary>
        Unknown = 0x80
    }
}
