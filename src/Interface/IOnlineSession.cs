using System;
using System.Windows;
using System.Windows.Forms;

using CALVILOR.Device.Core.Base;
using CALVILOR.Device.Core.Enum;
using CALVILOR.Device.Core.Interface.CIPDef;
using CALVILOR.Device.Core.Interface.Commucation;
using CALVILOR.Device.Core.Utilities;

namespace CALVILOR.Device.Core.Interface
{
    /// <summary>
    /// Method definations to support online features.
    /// </summary>
    public interface IOnlineSession
    {
        #region Properties
        /// <summary>
        /// The scan manager runs periodic tasks such as diagnostics polling.
        /// </summary>
        IScanManager ScanMgr { get; set; }

        // Gets if online - regardless if connected to hardware
        bool IsOnline { get; }

        /// <summary>
        /// LINX driver edition in use; Error means it could not be determined.
        /// </summary>
        LinxType LinxEdition { get; set; }

        /// <summary>
        /// Returns RPI value.
        /// </summary>
        int RPIValue { get; set; }

        /// <summary>
        /// Device data set for Online session.
        /// </summary>
        IDeviceData DeviceData { get; }
        #endregion

        #region Public methods

        /// <summary>
        /// Upload device and catch any cip error reported by the device.
        /// messages are thorwn back to caller in appropriate exception types
        /// </summary>
        /// <param name="devicePath"></param>
        /// <returns></returns>
        bool Upload(string devicePath);

        /// <summary>
        /// Discover Device Configuration
        /// </summary>
        /// <param name="devicePath"></param>
        /// <returns>true on success</returns>
        bool Discover(string devicePath);

        /// <summary>
        /// Returns false on failure; isUserStop tells a user cancel apart from a failure.
        /// </summary>
        bool ConnectToDevice(out bool isUserStop);

        /// <summary>
        /// Uploads given configuration object from the device.
        /// </summary>
        /// <param name="obj">Configuration Object which needs to be polulated with target object</param>
        /// <param name="objKey">Configuration object key</param>
        /// <returns>True Configuration object is updated with target object</returns>
        bool UploadCIPObject(ref IConfigObject obj, string objKey);

        /// <summary>
        /// Upload configuration from device to ctod file.
        /// </summary>
        /// <param name="config"></param>
        /// <returns>True on success</returns>
        bool UploadConfiguration(IDeviceConfiguration config);

        /// <summary>
        /// Sets the online communication target file to the dialog selected file path
        /// </summary>
        /// <returns>true on success</returns>
        bool SelectOnlinePath();

        /// <summary>
        /// Gets the online communication target file name.
        /// </summary>
        string OnlinePath { get; }

        /// <summary>
        /// Drive and revision selection path.
        /// </summary>
        string SelectedPath { get; }

        /// <summary>
        /// True while the current operation is a discover rather than an upload.
        /// </summary>
        bool IsDiscover { get; }

        /// <summary>
        /// Set when an upload found a device type it does not recognise.
        /// </summary>
        bool IsUnknownDeviceError { get; }

        /// <summary>
        /// MessageId value to show for the last upload error.
        /// </summary>
        int UploadErrorMessageId { get; }
        #endregion
        /// <summary>
        /// generalStatus is passed by ref and receives the device's CIP general status; response
        /// and additionalStatus are outputs.
        /// </summary>
        bool SendConnectedMessage(string serviceName, byte serviceCode, ushort classCode, ushort instance, ushort attribute, byte[] dataToSend, out byte[] response, ref byte generalStatus, out byte[] additionalStatus);

        /// <summary>
        /// Unlike IsOnline, this reflects an actual hardware connection.
        /// </summary>
        bool IsConnected { get; }

        void GoOffline();

        /// <summary>
        /// Updates the online status to host
        /// It may be 
        ///        1. Host software circumstances
        ///        2. Device changes    
        /// If no hardware is available, it returns false by default.
        /// </summary>
        bool GoOnline();

        #region Events
        /// <summary>
        /// Handlers are exposed as settable properties, not events, so assigning replaces existing
        /// subscribers.
        /// </summary>
        EventHandler<OnlineChangeEventArgs> IsOnlineChanged { get; set; }
        EventHandler<DiagnosticDataChangedEventArgs> DiagnosticDataChanged { get; set; }
        EventHandler<OnlineOfflineActionTriggeredEventArgs> OnlineOfflineActionTriggered { get; set; }
        #endregion

        /// <summary>
        /// Overload without a key; the object's own Key identifies it.
        /// </summary>
        bool UploadCIPObject(IConfigObject obj);

        void StartDiagnostics();
        void StopDiagnostics();
        void StopConfigurationTask();
        /// <summary>
        /// Starts monitoring the CIP object with the given key, such as an input object key.
        /// </summary>
        void MonitorDiagnosticData(string cipObjectKey);

        void SetTargetCipPath(uint atype, int driverId, ushort wControl,
                                uint dwLength, byte[] baPath);

        void SetTargetPath(string path);

        /// <summary>
        /// Reports the slot and catalog of the last failed upload.
        /// </summary>
        UploadErrorInfo GetUploadErrorInfo();
    }
}
