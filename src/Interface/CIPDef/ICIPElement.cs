using System;

namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// This interface specifies the public methods and members for a generic CIP element. This generic
	/// element can be a data type, a service element or any other parameter that can be defined in the
	/// XML.             
	/// </summary>
    public interface ICIPElement : ICIPBase
    {
        /// <summary>
        /// Get or set the name of this element.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Return the full name of this element.
        /// <para>
        /// This name is created from the name that the XML parser returns by looking up the parent of this
        /// element and prepending it to this name. This is a heterogeneous method of naming and therefore
        /// subsequent queries on the value by an element can readily identify the element using this full name. 
        /// </para>
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Get the parent ICIPElement of this ICIPElement.
        /// </summary>
        ICIPBase Parent { get; }

        /// <summary>
        /// This is to get or set data type information of the current node.
        /// ICIPDataType is the datatype information of the current node.
        /// </summary>
        ICIPDataType DataType { get; set; }

        /// <summary>
        /// Return the expected size of the buffer.
        /// </summary>
        int BufferSize { get; }

        /// <summary>
        /// If an element is readonly, then it cannot be modified.
        /// <para>
        /// This is because, the modification are directly reflected in the buffer that is maintained by the
        /// configuration tool.
        /// </para>
        /// </summary>
        bool IsReadOnly { get; set; }

        /// <summary>
        /// This function is to update the data on the configuration.
        /// </summary>
        /// <param name="value">The data to be updated</param>
        bool SetValue(string value);

        /// <summary>
        /// To get the updated data
        /// </summary>
        /// <returns>current data</returns>
        string GetValue();

        /// <summary>
        /// To update the buffer
        /// </summary>
        /// <param name="buffer">current buffer</param>
        void SetBuffer(byte[] buffer);

        /// <summary>
        /// Get the buffer from the value.
        /// </summary>
        /// <returns>buffer</returns>
        byte[] GetBuffer();

        /// <summary>
        /// Raised when current element value is changed
        /// </summary>
        event EventHandler<System.EventArgs> ValueChanged;
    }
}
