namespace CALVILOR.Device.Core.Interface.CIPDef
{
	/// <summary>
	/// This interface represents the composite dataytpe in the configuration tree.
	/// It is an abstract representation and can be used to generalize arrays, structs, etc.
	/// </summary>
	public interface ICIPCompositeDataType : ICIPDataType
	{
		/// <summary>
		/// Access by name or by zero-based index; indexes run below ElementsCount.
		/// </summary>
		string GetValue(string elementName);
	    
		string GetValue(uint elementIndex);

		void SetValue(string elementName, string value);

		void SetValue(uint elementIndex, string value);

		ICIPDataType GetElement(uint elementIndex);

		ICIPDataType GetElement(string elementName);

		/// <summary>
		/// Null when the element is not a child of this composite.
		/// </summary>
		uint? GetElementIndex(ICIPDataType element);

		uint ElementsCount { get; }
	}
}
