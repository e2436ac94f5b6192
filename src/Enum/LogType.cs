namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Log Level for the log message
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// Error log level
        /// </summary>
        Error,
        /// <summary>
        /// Warning log level
        /// </summary>
        Warning,
        /// <summary>
        /// Info log level
        /// </summary>
        Info
    }
}
