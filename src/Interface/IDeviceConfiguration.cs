using CALVILOR.Device.Core.Interface.CIPDef;
using CALVILOR.Device.Core.Utilities;

namespace CALVILOR.Device.Core.Interface
{
    /// <summary>
    /// DeviceConfiguration class defines configuration changes required when downloading/uploading
    /// a configuration to or from device
    /// </summary>
    public interface IDeviceConfiguration
    {
        
        /// <summary>
        /// Adds configuration object to device configuration
        /// </summary>
        void AddConfigObject(IConfigObject configObject);

        /// <summary>
        /// Gets the IEnumerator object to enumerate all configuration objects
        /// present in configuration
        /// </summary>
        /// <returns></returns>
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Gets corresponding configuration object
        /// </summary>
        /// <param name="partialKey">partial configuration key of
        /// configuration object to be fetched</param>
        /// <returns></returns>
        IConfigObject GetConfigObject(string partialKey);

        /// <summary>
        /// Releases any internal resources used by data
        /// </summary>
        void Cleanup();

        /// <summary>
        /// Raised when configuration is changed
        /// </summary>
        event System.EventHandler<ChangeEventArgs> ConfigurationChanged;

        /// <summary>
        /// Called when configuration is changed
        /// </summary>
        /// <param name="sender">object which raises the event</param>
        /// <param name="args">event arguments</param>
        void OnConfigurationChanged(object sender, ChangeEventArgs args);
    }
}
