using System;

namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// This interface provides access to the data type of this node. Each element may have a specific
	/// data type. Each element is uniquely identified by a type ID.
	/// </summary>
	public interface ICIPDataType : ICIPElement, ICIPCloneable
	{
		/// <summary>
		/// Value is the text form; RealValue is the same value typed as ValueType.
		/// </summary>
		string TypeName { get; set; }
		string DefaultValue { get; set; }
		string Value { get; set; }
		object RealValue { get; }
        Type ValueType { get; }
	}
}
