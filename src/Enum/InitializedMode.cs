namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Defines the initialization type based on which the 
    /// </summary>
    public enum InitializedMode
    {
        /// <summary>
        /// Device Data is created first time when host software invoked 
        /// or createnewobject called
        /// </summary>
        Created,

        /// <summary>
        /// Device data is reopened when host software opens existing
        /// .ctod file or calls open to open existing ctod files
        /// </summary>
        Reopened
    }
}
