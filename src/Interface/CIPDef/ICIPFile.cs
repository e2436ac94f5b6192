using System.Collections.Generic;

namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// This interface implements the API for handling the File level object.
	/// </summary>
	public interface ICIPFile : IConfigObject
	{
		/// <summary>
		/// Data sizes are bounded by MinDataSize and MaxDataSize.
		/// </summary>
		uint ConfigDataSize { get; }

		uint MinDataSize { get; set; }
		uint MaxDataSize { get; set; }
		uint FileSize { get; }
		bool IsReadOnly { get; set; }

		IEnumerable<ICIPField> FieldsList { get; }

		void AddField(ICIPField field);

		/// <summary>
		/// Looks up a field by its id, not by position in FieldsList.
		/// </summary>
		ICIPField GetField(int id);
	}
}
