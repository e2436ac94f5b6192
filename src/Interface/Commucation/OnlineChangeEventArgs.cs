/*
 * Sealed event data pairing an online flag with a user action. Both values are set once by the
 * constructor and are read-only afterwards.
 */
using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    public sealed class OnlineChangeEventArgs : EventArgs
    {
        public bool IsOnline
        {
            get;
            private set;
        }

        public UserAction CurrAction
        {
            get;
            private set;
        }

        public OnlineChangeEventArgs(bool isOnline, UserAction currAction) 
        {
            IsOnline = isOnline;
            CurrAction = currAction;
        }
    }
}
