/*
 * Shared constants for relay and GuardLink naming, configuration paths and limits.
 * DeviceIdFullName takes an index through string.Format in its {0} slot, and the Data prefix and
 * suffix wrap space-separated hex text.
 */
namespace CALVILOR.Device.Core.Base
{
    public class CommonConst
    {
        public const string ConfigurationKey = "00040065";

        public const string RelayPreifx = "Slot_";

        public const string GuardLinkPreifx = "GuardLink_";

        public const char Comma = ',';

        public const string DeviceIdFullName = "00040065/DeviceId/ARRAY/{0}BYTE";
        
        public const string RelaySuffix = "_Device_ID";

        public const string Public = "public";
        
        public const string ConfigId = "ConfigID";

        public const int MaxRelays = 6;

        public const int MaxGuardLinks = 2;

        /// <summary>
        /// Equals MaxRelays times MaxGuardLinks: 6 × 2 = 12.
        /// </summary>
        public const int TotalGuardLinks = 12;

        public const int MaxGuardLinkDevices = 32;

        public const string PsXmlFileNmae = "PS_440R_Adapter.xml";

        public const string ConfigDataTagPreifx = "<Data>8A 01 00 00 65 00 00 00 ";

        public const string ConfigDataTagSuffix = "</Data>";
    }
}
