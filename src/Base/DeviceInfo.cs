using System;
using CALVILOR.Device.Core.Enum;

namespace CALVILOR.Device.Core.Base
{
    /// <summary>
    /// Describes a relay as shown to the user. Its type is fixed when constructed, while the
    /// catalog number and flags are set afterwards.
    /// </summary>
    public class DeviceInfo
    {
        //Raw data read from device.
        public DeviceInfo(DeviceType deviceId)
        {
            DeviceId = deviceId;
        }

        /// <summary>
        /// Device type
        /// </summary>
        public DeviceType DeviceId { get; private set; }

        /// <summary>
        /// Catalog Number to be displayed.
        /// </summary>
        public String DeviceCatalogNum { get; set; }

        /// <summary>
        /// Is the Warning tag check
        /// </summary>
        public Boolean IsWarning { get; set; }

        /// <summary>
        /// Is the DeviceType ID check if matched with machine's attribute
        /// </summary>
        public Boolean IsDeviceIdMismatched { get; set; }

        /// <summary>
        /// Is the relay device only exist in machine. But need to plug to the device.
        /// </summary>
        public Boolean IsAddedFromMachine { get; set; }
    }
}
