using System;
using System.Collections.Generic;
using System.Windows;

using CALVILOR.Device.Core.Base;
using CALVILOR.Device.Core.Enum;
using CALVILOR.Device.Core.Interface.CIPDef;

namespace CALVILOR.Device.Core.Interface
{
    /// <summary>
    /// Device data contract for the tree of relays, guard links and devices, plus file and online
    /// actions.
    /// </summary>
    public interface IDeviceData
    {
        /// <summary>
        /// Current State of Host Software
        /// </summary>
        InitializedMode Mode { get; }

        /// <summary>
        /// Active file name with full path
        /// </summary>
        string TargetPath { get; set; }

        /// <summary>
        /// Connection type of host software
        /// </summary>
        ConnectionAttr Connection { get; set; }

        /// <summary>
        /// Device Series
        /// </summary>
        Series Revision { get; set; }

        /// <summary>
        /// Get Configuration Object for given key or partial key
        /// </summary>
        /// <param name="configKey">Configuration Object Key</param>
        /// <returns>Configuration Object</returns>
        IConfigObject CreateConfigObject(string configKey);

        /// <summary>
        /// Configuration Object For ConfigurationData 
        /// </summary>
        IConfigObject PreConfigDataObject { get; }

        /// <summary>
        /// Collection of relays
        /// </summary>
        Dictionary<int, Relay> Relays { get; set; }

        /// <summary>
        /// Get catalog number for given relay id
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        string GetCatalogNum(DeviceType deviceId);

        /// <summary>
        /// Indicator for Device Status
        /// </summary>
        Status Status { get; set; }

        /// <summary>
        /// Device Configuration
        /// </summary>
        IDeviceConfiguration DeviceConfiguration { get; }

        /// <summary>
        /// Device Simulator
        /// </summary>
        IDeviceSimulator Simulator { get; }

        /// <summary>
        /// Releases the device data
        /// </summary>
        void CleanUp();

        /// <summary>
        /// Overridden log method
        /// </summary>
        /// <param name="logLevel">Log Level of the message</param>
        /// <param name="typeName">Type from which called</param>
        /// <param name="message">message</param>
        /// <param name="args">variable arguments for the message</param>
        void Log(LogType logLevel, string typeName, object message, params Object[] args);

        /// <summary>
        /// Method to upload the device configurations online
        /// Validates the following,
        ///  1) If there is any device disconnected in the config tree
        ///  2) If this is one Ethernet port device, validates the IP address provided.
        ///  3) Compares 2 device config object whether they are same.
        /// </summary>
        /// <param name="path"></param>
        /// <returns>true on upload success</returns>
        bool Upload(string path = null);

        /// <summary>
        /// Method to Discover the devices.
        /// </summary>
        /// <param name="path"></param>
        /// <returns>true on discover success</returns>
        bool Discover(string path = null);

        /// <summary>
        /// Method to disconnect from online
        /// </summary>
        void DisConnect();

        /// <summary>
        /// Show MessageBox with imageSource Guard condition passed as image type
        /// </summary>
        /// <param name="caption">string</param>
        /// <param name="title">string</param>
        /// <param name="message">string</param>
        /// <param name="buttons">MessageBoxButton</param>
        /// <param name="image">MessageBoxImage</param>
        /// <param name="captionArg">Formatted message caption</param>
        /// <param name="msgArgOne">Argument string1</param>
        /// <param name="msgArgTwo">Argument string2</param>
        /// <param name="msgArgThree">Argument string3</param>
        /// <param name="msgArgFour">Argument string4</param>
        /// <returns></returns>
        System.Windows.Forms.DialogResult ShowMessage(string caption, string title, string message,
                                MessageBoxButton buttons,
                                MessageBoxImage image,
                                String captionArg,
                                String msgArgOne, String msgArgTwo, String msgArgThree, String msgArgFour);

        /// <summary>
        /// Validates if Guard link is connected at the given slot
        /// </summary>
        /// <param name="guardLinkSlot"></param>
        /// <returns></returns>
        bool IsGuardLinkActive(int guardLinkSlot);

        /// <summary>
        /// Indexes follow the relay, guard link and device keys of Relays and Relay.GuardLinks.
        /// </summary>
        DeviceType GetDeviceType(int relayIndex, int guardLinkIndex, int deviceIndex);

        /// <summary>
        /// Updates Active Object to be displayed when selecting the tree item
        /// </summary>
        /// <param name="slotNumber">relay, guard link and child device slot</param>
        void TreeItemSelectionChanged(SlotNumber slotNumber);

        /// <summary>
        /// Updates devices when new device is dragged and dropped
        /// </summary>
        /// <param name="slotNumber">relay, guard link and child device slot</param>
        void TreeItemAdded(SlotNumber slotNumber);

        /// <summary>
        /// Updates configuration object to fill the slot with empty device
        /// </summary>
        /// <param name="slotNumber">relay, guard link and child device slot</param>
        void TreeItemDeleted(SlotNumber slotNumber);
        
        /// <summary>
        /// Changes the slot numbers in the device tree when slot numbers are interchanged.
        /// </summary>
        /// <param name="relayIndex">Index of the device at relay slot.</param>
        /// <param name="guardLinkIndex">Guard Link slot index containing the device is to be moved.</param>
        /// <param name="deviceIndex">Index of the device that is to be moved.</param>
        /// <param name="targetIndex">Device slot to be changed.</param>
        void ChangeSlot(int relayIndex, int guardLinkIndex, int deviceIndex, int targetIndex);

        /// <summary>
        /// Raised when configuration is changed
        /// </summary>
        event EventHandler<System.EventArgs> DataChanged;

        /// <summary>
        /// Raised when diagnostic data is refreshed, separate from DataChanged.
        /// </summary>
        event EventHandler<System.EventArgs> DiagnosticsDataChanged;

        // Raised when the device tree is updated because of going offline
        event EventHandler<System.EventArgs> GoOfflineEvent;

        /// <summary>
        /// Raised when Status moves between offline and online.
        /// </summary>
        event EventHandler<System.EventArgs> StatusChanged;

        /// <summary>
        /// Carries the selected tree item to listeners.
        /// </summary>
        event EventHandler<TreeItemSelectedEventArgs> DeviceSelectionChanged;

        //Event to update the device data on 440R device selection
        event EventHandler<System.EventArgs> UpdateDataBasedOnOnlineOffline;

        /// <summary>
        /// Gets the indexes of available slots if dragging existing devices inside the device tree
        /// </summary>
        /// <param name="currentSlot">current slot</param>
        int[] GetAvailableSlots(int currentSlot);

        /// <summary>
        /// Gets the indexes of available slots if dragging existing devices inside the device tree
        /// </summary>
        /// <param name="relayIndex">relay device slot</param>
        /// <param name="guardLinkIndex">guard link device slot</param>
        /// <param name="currentDeviceSlot">child device slot</param>
        int[] GetAvailableDeviceSlots(int relayIndex, int guardLinkIndex, int currentDeviceSlot);

        /// <summary>
        /// Save the current Device info into the ctod file
        /// </summary>
        string Save();

        /// <summary>
        /// Get whether this is one Ethernet port relay or device
        /// </summary>
        /// <param name="relayIndex"></param>
        /// <param name="guardLinkIndex"></param>
        /// <param name="deviceIndex"></param>
        /// <param name="isMismatched"></param>
        /// <param name="catalog"></param>
        void GetMismatch(int relayIndex, int guardLinkIndex, int deviceIndex, out bool isMismatched, out string catalog);


        /// <summary>
        /// Sets the CIP route used to reach the target device; baPath holds dwLength bytes.
        /// </summary>
        void SetTargetCipPath(uint atype, int driverId, ushort wControl, uint dwLength, byte[] baPath);

        // Returns RPI value
        int RPIValue { get; set; }

        // Active Input Object Key
        string ActiveInputObjectKey { get; }

        // Delets an online relay or device from ctod file
        void DeleteOnlineRelayOrDevice();

        // Verifies relay id
        bool VerifyRelayId(DeviceType relayId);

        // Verify device id
        bool VerifyDeviceId(DeviceType deviceId);

        // Gets catalog for the device
        string GetCatalogNum(DeviceType deviceId, ConnectionAttr connection);

        // Gets availble relays for menu to add
        System.Collections.Generic.Dictionary<DeviceType, string> GetAvailableRelaysForMenu();

        // Gets available devices for menu to add
        System.Collections.Generic.Dictionary<DeviceType, string> GetAvailableDevicesForMenu();

        // Gets the Guard link input values
        InputData? GetGuardLinkInputValue(int guardLinkIndex);

        // Gets the information if guard link has child devices attached
        System.Collections.Generic.List<int> GetGuardLinkSizes(int relayIndex);

        // Gets the catalog numbers of all the relays
        System.Collections.Generic.List<string> GetRelayCatalogNums();

    }
}
