namespace CALVILOR.Device.Core.Interface.CIPDef
{
    /// <summary>
    /// <para>This interfaces specifies the common method for an element to be identifiable. </para>            
	/// </summary>
    public interface ICIPIdentifiable : ICIPElement
    {
		/// <summary>
		/// <para>This is to get or set the id for all CIPElements. The id is an int. </para>            
		/// </summary>
        int Id { get; set; }
    }
}
