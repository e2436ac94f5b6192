/*
 * Event data naming the source of a configuration change. Constructing it without an argument
 * records ConfigChangeSource.Other, and the value is read-only afterwards.
 */
using System;

namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// NVRam Change Event Arguments
    /// </summary>
    public class ChangeEventArgs : EventArgs
    {
        #region Properties

        public ConfigChangeSource Data
        {
            get; 
            private set;
        }

        #endregion

        #region M'tors

        public ChangeEventArgs(ConfigChangeSource value = ConfigChangeSource.Other)
        {
            Data = value;
        }

        #endregion
    }
}
