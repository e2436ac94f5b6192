namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Enumerator for configuring Unknown Device Name in Device Tree
    /// </summary>
    public enum UnknownDeviceEnum
    {
        /// <summary>
        /// Indicator to add "Unknown" as the device name
        /// </summary>
        UnknownDeviceName,

        /// <summary>
        /// Indicator to add "No Device" as the device name
        /// </summary>
        NoDevice
    }
}
