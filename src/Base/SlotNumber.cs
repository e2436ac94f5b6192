/*
 * Value type that locates a tree item by relay slot, guard link index and device node, plus two
 * flags.
 */
namespace CALVILOR.Device.Core.Base
{
    public struct SlotNumber
    {
        public long DeviceId;
        public long RelaySlot;
        public long GuardLinkIndex;
        public long DeviceNode;
        public bool IsAddedFromMachine;
        public bool IsWarning;
    }
}
