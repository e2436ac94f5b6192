namespace CALVILOR.Device.Core.Interface.CIPDef
{
    /// <summary>
    /// Classes which implements this interface can perform cleanup
    /// of allocated resources
    /// </summary>
    public interface ICleanable
    {
        /// <summary>
        /// This method is called to perform cleanup of user controls
        /// </summary>
        void Cleanup();
    }
}
