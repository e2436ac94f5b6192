namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// The LINX driver type associated with this host software installation
    /// </summary>
    public enum LinxType
    {
        /// <summary>
        /// Error - there's a problem getting the Linx driver type from SSW registry
        /// </summary>
        Error,

        /// <summary>
        /// LINX Classic Drivers
        /// </summary>
        LinxClassic,

        /// <summary>
        /// LINX Enterprise Drivers
        /// </summary>
        LinxEnterprise
    }
}
