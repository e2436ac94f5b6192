using System.Runtime.Serialization;

namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// Interface for common functions of all CIP object types. 
	/// <para>
	/// This interface specifies all methods that need to be
	/// implemented in all CIP classes. Classes which implement this interface are CIPGroup, CIPArray,
	/// CIPField, CIPStruct, CIPEnum, CIPComponent, CIPBit, CIPFile and CIPService. The methods defined in
	/// this interface are related to the serialization and deserialization functionalities of the extending
	/// classes.
	/// </para>
	/// </summary>
	public interface ICIPBase
	{
		/// <summary>
		/// Reads everything except the node property objects.
		/// </summary>
		/// <param name="info"></param>
		void Serialize(SerializationInfo info);

		/// <summary>
		/// Writes everything except the node property objects.
		/// </summary>
		/// <param name="info"></param>
		void Deserialize(SerializationInfo info);

		/// <summary>
		/// Returns true when obj holds the same content as this object.
		/// </summary>
		bool Compare(ICIPBase obj);

		/// <summary>
		/// Copies this object's content into dest.
		/// </summary>
		void CopyTo(ICIPBase dest);
	}
}
