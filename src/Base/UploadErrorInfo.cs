/*
 * Records the relay slot, guard link, device node and catalog number.
 */
namespace CALVILOR.Device.Core.Base
{
    public struct UploadErrorInfo
    {
        public int RelaySlot;
        public int GuardLinkIndex;
        public int DeviceNode;
        public string CatalogNum;
    }
}
