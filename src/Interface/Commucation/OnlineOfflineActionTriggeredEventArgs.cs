using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    /// <summary>
    /// EventArgs used to judge whether triggered by online or offline
    /// </summary>
    public class OnlineOfflineActionTriggeredEventArgs : EventArgs
    {
        #region Properties

        public OnlineOfflineAction Action
        {
            get; 
            private set;
        }

        #endregion

        #region M'tors

        public OnlineOfflineActionTriggeredEventArgs(OnlineOfflineAction currAction)
        {
            Action = currAction;
        }

        #endregion
    }
}
