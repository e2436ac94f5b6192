namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// LxMOffline is the default value of a Status field.
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// Host software is in offline mode
        /// </summary>
        LxMOffline,

        /// <summary>
        /// Host software is in online mode
        /// </summary>
        LxMOnline,
    }
}
