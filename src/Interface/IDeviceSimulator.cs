using CALVILOR.Device.Core.Interface.CIPDef;

namespace CALVILOR.Device.Core.Interface
{
    /// <summary>
    /// Defines the requirement for device simulator
    /// </summary>
    public interface IDeviceSimulator
    {
        #region Methods

        /// <summary>
        /// To Upload the configuration
        /// </summary>
        /// <param name="configObject">Configuration contains all the required data for device</param>
        /// <returns>true to success</returns>
        bool UploadConfigObject(IConfigObject configObject);

        /// <summary>
        /// Write into simulator 
        /// </summary>
        void WriteToSimulator();

        #endregion
    }
}
