using System;
using System.Collections.Generic;

namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// This interface represents the base class for all the Configuration Objects.
	/// The Configuration Objects could be a CIP Object or a File.
	/// </summary>
	public interface IConfigObject : ICIPBase, ICleanable
    {
        /// <summary>
        /// This property returns the class code of the configuration object.
        /// </summary>
        ushort ClassCode { get; set; }

        /// <summary>
        /// This property returns the instance id of the configuration object.
        /// </summary>
        ushort InstanceId { get; set; }

        /// <summary>
        /// This property returns the major revision number of the configuration object.
        /// </summary>
        ushort MajorRev { get; set; }

        /// <summary>
        /// This property returns the minor revision number of the configuration object.
        /// </summary>
        ushort MinorRev { get; set; }

        /// <summary>
        /// This method returns an enumerator for iterating through all the service codes
        /// supported by the configuration model.
        /// </summary>
        IEnumerable<int> ServiceCodes { get; }

        /// <summary>
        /// This property returns an unique key for identifying each instance of the configuration object.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// This method is used to add available service code for the configuration object.
        /// </summary>
        /// <param name="serviceCode"></param>
        void AddServiceCode(int serviceCode);


        #region Packet/Buffer Read/Write methods
        /// <summary>
        /// This method takes a buffer as input. The input buffer will return the values from the device
        /// during upload. The configuration model traverses the input buffer and assigns the values to
        /// the model.
        /// </summary>
        /// <param name="data">The buffer representing the uploaded data from the device.</param>
        void FromPacket(byte[] data);

        /// <summary>
        /// This method returns the configuration model as a byte buffer which will be downloaded to device.
        /// The configuration model is parsed using the tree nodes structure. For each node, the configured
        /// values are read and copied to the buffer.
        /// </summary>
        /// <returns>A byte buffer containing all the configured data for the device.</returns>
        byte[] ToPacket();

        /// <summary>
        /// This method returns the configuration model as a byte buffer which will be downloaded to device.
        /// The configuration model is parsed using the tree nodes structure. For each node, the configured
        /// values are read and copied to the buffer. This method downloads diff between the configured and
        /// the uploaded values.
        /// </summary>
        /// <returns>A byte buffer containing all the configured data for the device.</returns>
        byte[] GetDownloadableBuffer();
        #endregion

        /// <summary>
        /// This event is raised when configuration model changes.
        /// </summary>
        event EventHandler<System.EventArgs> PropertyChanged;

        /// <summary>
        /// Gets the value of the element corresponding to the full name
        /// provieded 
        /// </summary>
        /// <param name="fullName"></param>
        /// <returns></returns>
        string GetValue(string fullName);

        /// <summary>
        /// Sets the value of the element corresponding to the 
        /// full name provided
        /// </summary>
        /// <param name="fullName"></param>
        /// <param name="value"></param>
        bool SetValue(string fullName, string value);

        /// <summary>
        /// Gets model corresponding to the full name of the element
        /// </summary>
        /// <param name="fullName"></param>
        /// <returns></returns>
        ICIPDataType GetCIPDataType(string fullName);

        /// <summary>
        /// Gets all datatype element full names
        /// </summary>
        IEnumerable<string> DataTypeFullNames { get; }
    }
}
