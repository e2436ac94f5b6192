using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    /// <summary>
    /// Represents a base service code to be passed when sending a message to SWS device.
    /// </summary>
    public interface ICIPServiceCommand
    {
        /// <summary>
        /// Name of the service
        /// </summary>
        /// <returns>Name of the Service</returns>
        string ServiceName();

        /// <summary>
        /// Hexadecimal Code of the service
        /// </summary>
        /// <returns>Hexadecimal of the service</returns>
        byte ServiceCode();

        /// <summary>
        /// Class code for the service
        /// </summary>
        /// <returns>Class Code</returns>
        ushort ClassCode();

        /// <summary>
        /// Instance code
        /// </summary>
        /// <returns>Instance code</returns>
        ushort Instance();

        /// <summary>
        /// Attribute of the Service
        /// </summary>
        /// <returns>Attribute hexadecimal code</returns>
        ushort Attribute();

        /// <summary>
        /// Data to be sent wih the command
        /// </summary>
        /// <returns>data to be sent with the command</returns>
        byte[] DataToSend();

        /// <summary>
        /// Whether the command needs a response from the target device
        /// </summary>
        /// <returns>response needed</returns>
        bool IsResponseNeeded();

        /// <summary>
        /// Get response from the target device for this message
        /// </summary>
        /// <returns>response callback method</returns>
        ResponseCallback ResponseCallback();
    }


}
