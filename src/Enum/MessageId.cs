namespace CALVILOR.Device.Core.Enum
{
    /// <summary>
    /// Local UI defined String Resource Entry IDs
    /// </summary>
    public enum MessageId
    {
        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.ucMessageBoxCaption
        /// <summary>Message</summary>
        /// <remarks>ucMessageBoxCaption</remarks>
        IDS_COMM_MESSAGECAPTION = 0,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadErrorTitle
        /// <summary>Message</summary>
        IDS_COMM_UPLOADERRORTITLE = 1,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.MisMatchMessage
        /// <summary>Message</summary>
        /// <remarks>DeviceMismatchMessage</remarks>
        IDS_COMM_DEVICEMISMATCHMSG = 2,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.AddressDiffTitle
        /// <summary>Message</summary>
        /// <remarks>AddressDiffTitle</remarks>
        IDS_COMM_ADDRESSDIFFTITLE = 3,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.AddressDiffMessage
        /// <summary>Message</summary>
        /// <remarks>AddressDiffMessage</remarks>
        IDS_COMM_ADDRESSDIFFMSG = 4,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.DiscoverErrorMessage
        /// <summary>Message</summary>
        /// <remarks>DiscoverErrorMessage</remarks>
        IDS_COMM_DISCOVERERRORMSG = 5,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.DeviceCaption
        /// <summary>Message</summary>
        /// <remarks>DeviceCaption</remarks>
        IDS_COMM_DEVICECAPTION = 6,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadCompleteMessage
        /// <summary>Message</summary>
        /// <remarks>UploadCompleteMessage</remarks>
        IDS_COMM_UPLOADCOMPLETEMSG = 7,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadErroErrorMessage
        /// <summary>Message</summary>
        IDS_COMM_UPLOADERERRORMSG = 8,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadCompleteTitle
        /// <summary>Message</summary>
        /// <remarks>UploadCompleteTitle</remarks>
        IDS_COMM_UPLOADCOMPLETETITLE = 9,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadModuleCaption
        /// <summary>Message</summary>
        /// <remarks>UploadModuleCaption</remarks>
        IDS_COMM_UPLOADMODULECAPTION = 10,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadError_A
        /// <summary>Message</summary>
        /// <remarks>UploadError_A</remarks>
        IDS_COMM_UPLOADERROR_A = 11,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadRelayError_B
        /// <summary>Message</summary>
        /// <remarks>UploadRelayError_B</remarks>
        IDS_COMM_UPLOADRELAYERROR_B = 12,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadDeviceError_B
        /// <summary>Message</summary>
        /// <remarks>UploadDeviceError_B</remarks>
        IDS_COMM_UPLOADDEVICEERROR_B = 13,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadFailed
        /// <summary>Message</summary>
        /// <remarks>UploadFailed</remarks>
        IDS_COMM_UPLOADFAILED = 14,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.UploadUnknownError
        /// <summary>Message</summary>
        /// <remarks>UploadUnknownError</remarks>
        IDS_COMM_UPLOADERROR_UNKNOWN = 15,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.OK
        /// <summary>Message</summary>
        /// <remarks>OK</remarks>
        IDS_MSG_OK = 16,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.No
        /// <summary>Message</summary>
        /// <remarks>No</remarks>
        IDS_MSG_NO = 17,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.Yes
        /// <summary>Message</summary>
        /// <remarks>Yes</remarks>
        IDS_MSG_YES = 18,

        /// <summary>
        /// CALVILOR.Device.Core.Resources.Messages.MsgCancel
        /// <summary>Message</summary>
        /// <remarks>MsgCancel</remarks>
        IDS_MSG_CANCEL = 19
    }
}
