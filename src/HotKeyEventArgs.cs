/*
 * Event data carrying one byte, the key, set by the constructor.
 */
using System;

namespace CALVILOR.Device.Core
{
    public class HotKeyEventArgs : EventArgs
    {
        public byte Key;
        public HotKeyEventArgs(byte key) : base()
        {
            this.Key = key;
        }
    }
}
