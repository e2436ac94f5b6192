namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// This interface specifies the public methods for cloning CIP element objects. Classes which use
	/// this interface are CIPDIGroup, CIPFIArray, CIPDIField, and CIPDIStruct.
	/// </summary>
	public interface ICIPCloneable
	{
		/// <summary>
		/// The clone is attached to the given parent, so FullName reflects the new parent.
		/// </summary>
		ICIPBase Clone(ICIPBase parent);
	}
}
