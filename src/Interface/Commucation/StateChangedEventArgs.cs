/*
 * Event data carrying an OnlineDeviceState snapshot to handlers, fixed by the constructor and
 * read-only afterwards.
 */
using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    public class StateChangedEventArgs : EventArgs
    {
        public OnlineDeviceState CurrentState
        {
            get; 
            private set;
        }

        public StateChangedEventArgs(OnlineDeviceState state)
        {
            CurrentState = state;          
        }
    }
}
