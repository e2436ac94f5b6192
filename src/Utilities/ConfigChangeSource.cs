namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// Defines Configuration Change sources
    /// </summary>
    public enum ConfigChangeSource
    {
        /// <summary>
        /// SwitchToHardRun changes require the AutoStart options to be updated.
        /// </summary>
        SwitchToHardRun,        // The configuration change is due to Switching to Hard Run. (AutoStart options needs to be updated).
        Upload,                 // The configuration change is due to upload from Hardware.
        Other                   // Other changes that occur from UI.
    }
}
