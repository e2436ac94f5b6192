namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Defines the type of Connection attributes
    /// </summary>
    public enum ConnectionAttr
    { 
        /// <summary>
        /// Data Connection type
        /// </summary>
        Data,

        /// <summary>
        /// Data Guardlink Connection type
        /// </summary>
        DataGuardLink
    }
}
