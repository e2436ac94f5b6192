/*
 * String constants that name configuration objects; each key is eight digits, kept as text.
 */
namespace CALVILOR.Device.Core.Base
{
    /// <summary>
    /// Config Objects
    /// </summary>
    public static class ConfigObjectKeys
    {
        public const string IdentityObj = "00010001";
        public const string InputObjectData = "00040064";
        public const string ConfigurationDataObject = "00040065";
        public const string InputObjectDataGuardLink = "00040068";
        
    }
}
