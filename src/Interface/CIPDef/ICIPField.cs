namespace CALVILOR.Device.Core.Interface.CIPDef
{
    /// <summary>
    /// <para>A field of an ICIPFile, found by its Id.</para>
    /// </summary>
    public interface ICIPField : ICIPIdentifiable
    {
    }
}
