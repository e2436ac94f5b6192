using System.Collections.Generic;
using CALVILOR.Device.Core.Enum;
using CALVILOR.Device.Core.Interface;

namespace CALVILOR.Device.Core.Base
{
    /// <summary>
    /// One relay in the device tree. GuardLinks maps guard link index to a map of device index to
    /// DeviceInfo.
    /// </summary>
    public class Relay
    {

        //<GuardLinkIndex,<DeviceIndex, DeviceInfo>>
        
        public Relay(DeviceType relayId, bool canAddGuardLinks)
        {
            RelayId = relayId;
            GuardLinks = new Dictionary<int, Dictionary<int, DeviceInfo>>();
            // Guard links 0 and 1 exist only when the relay allows them; otherwise GuardLinks
            // stays empty.
            if (canAddGuardLinks)
            {
                for (int index = 0; index < CommonConst.MaxGuardLinks; ++index)
                {
                    GuardLinks.Add(index, new Dictionary<int, DeviceInfo>());
                }
            }
            GlInputvalues = new Dictionary<int, InputData>();

            // Input values are always created for guard links 0 and 1, even when GuardLinks is
            // empty.
            for (int index = 0; index < CommonConst.MaxGuardLinks; ++index)
            {
                GlInputvalues.Add(index, new InputData());
            }
        }

        /// <summary>
        /// Relay device type
        /// </summary>
        public DeviceType RelayId { get; set; }

        /// <summary>
        /// Relay catalog number
        /// </summary>
        public string CatalogNum { get; set; }

        /// <summary>
        /// Port devics
        /// </summary>
        public Dictionary<int, Dictionary<int, DeviceInfo>> GuardLinks { get; private set; }

        /// <summary>
        /// Indicator for warning while uploading
        /// </summary>
        public bool IsWarning { get; set; }

        /// <summary>
        /// Indicates that relay id does not match with selected relay id
        /// </summary>
        public bool IsRelayIdMismatched { get; set; }

        /// <summary>
        /// Gets whether relayorrelaybusobject created offline or online
        /// If online then it will be set as true
        /// </summary>
        public bool IsAddedFromMachine { get; set; }

        /// <summary>
        /// Keyed by guard link index 0 or 1, matching the GuardLinks keys.
        /// </summary>
        public Dictionary<int, InputData> GlInputvalues;
    }
}
