namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Na is the default value of a Series field.
    /// </summary>
    public enum Series
    {
        /// <summary>
        /// Not Applicable
        /// </summary>
        Na,
        /// <summary>
        /// Series A
        /// </summary>
        A,
        /// <summary>
        /// Series B
        /// </summary>
        B
    }
}
