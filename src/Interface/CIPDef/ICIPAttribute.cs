namespace CALVILOR.Device.Core.Interface.CIPDef
{
    /// <summary>
    /// <para>A class or instance attribute of an ICIPObject, found by its Id.</para>
    /// </summary>
    public interface ICIPAttribute : ICIPIdentifiable
    {
    }
}
