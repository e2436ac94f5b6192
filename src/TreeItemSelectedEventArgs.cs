/*
 * Event data carrying the slot number of a selected tree item in a public field set by the
 * constructor.
 */
using System;
using CALVILOR.Device.Core.Base;

namespace CALVILOR.Device.Core
{
    public class TreeItemSelectedEventArgs : EventArgs
    {
        #region Members

        public SlotNumber Slot;

        #endregion

        #region M'tors

        public TreeItemSelectedEventArgs(SlotNumber slotNumber)
            : base()
        {
            Slot = slotNumber;
        }

        #endregion
    }
}
