/*
 * Takes a snapshot of the device mode and error type from a system status object at construction,
 * then compares or prints those two values. Later status changes are not seen.
 */
using CALVILOR.Device.Core.Interface.CIPDef;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    public class OnlineDeviceState
    {
        public SystemStatusValueConsts.DeviceModes CurrentMode
        {
            get{ return curMode_; }
        }

        public SystemStatusValueConsts.ErrorTypes CurrentErrorType
        {
            get{ return curErrorType_; }
        }

        /// <summary>
        /// Byte 0 of the system status packet is the mode and byte 1 the error type.
        /// </summary>
        public OnlineDeviceState(IConfigObject systemStatus)
        {
            var status = systemStatus.ToPacket();
            curMode_ = (SystemStatusValueConsts.DeviceModes)status[0];
            curErrorType_ = (SystemStatusValueConsts.ErrorTypes)status[1];
        }

        /// <summary>
        /// Equal only when both mode and error type match. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public bool Compare(OnlineDeviceState stateToCompare)
        {
            return stateToCompare.CurrentMode == CurrentMode
                   && stateToCompare.CurrentErrorType == CurrentErrorType;
        }

        /// <summary>
        /// Gives the mode and error type joined by a hyphen, each formatted by its enum name or, if
        /// the value is undefined, by its number.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}-{1}", CurrentMode, CurrentErrorType);
        }

        private SystemStatusValueConsts.DeviceModes curMode_;
        private SystemStatusValueConsts.ErrorTypes curErrorType_;

    }
}
