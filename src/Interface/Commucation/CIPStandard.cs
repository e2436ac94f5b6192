/*
 * Holds protocol constants only: service and error codes, payload framing sizes, transfer packet
 * types and a send timeout.
 */
using System;
using System.Runtime.InteropServices;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    /// <summary>
    /// Being sealed and made only of constants, it is never subclassed. ClassInterfaceType.None
    /// keeps COM from generating a class interface for it.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class CIPStandard
    {
        public const int CIPSVC_GETATTRALL_REQ = 1;
        public const int CIPSVC_GETATTRIBUTE_REQ = 14;
        public const int CIPSVC_INITIATEUPLOAD = 75;
        public const int CIPSVC_INITIATEDOWNLOAD = 76;
        public const int CIPSVC_UPLOADTRANSFER = 79;
        /// <summary>
        /// 65535 is ushort.MaxValue, the largest value the type holds.
        /// </summary>
        public const ushort CIPSVC_INVALID_ATRIBUTE = 65535;
        public const int CIPERR_SUCCESS = 0;
        public const int CIPERR_FAILED = 255;
        public const int CIPERR_ALREADY_IN_REQ_VALUE = 11;
        public const int LINXERR_TIMEOUT = 18;
        public const int LINXERR_CONN_LOST = 145;

        public const int PAYLOAD_PREAMBLE_LEN = 2;

        public const int PAYLOAD_CHECKSUM_LEN = 2;
        /// <summary>
        /// Including PAYLOAD_PREAMBLE_LEN and PAYLOAD_CHECKSUM_LEN
        /// Total 4 bytes.
        /// </summary>
        public const int PAYLOAD_OVERHEAD_LEN = 4;
        public const int PAYLOAD_INITUPLOAD_LEN = 5;
        /// <summary>
        /// Transfer types take the values 0 to 4, which fit in one byte.
        /// </summary>
        public const byte TRANSFER_TYPE_FIRST_PACKET = 0;
        public const byte TRANSFER_TYPE_MIDDLE_PACKET = 1;
        public const byte TRANSFER_TYPE_LAST_PACKET = 2;
        public const byte TRANSFER_TYPE_ABORT = 3;
        public const byte TRANSFER_TYPE_FIRST_AND_LASTPACKET = 4;

        /// <summary>
        /// ERR_NONE and CIPERR_SUCCESS are both 0.
        /// </summary>
        public const int ERR_NONE = 0;

        //maximum len of payload
        public const int MAX_PAYLOAD_LEN = 255;
        public const uint DEFAULT_SEND_MESSAGE_TIMEOUT = 15000;
    }
}
