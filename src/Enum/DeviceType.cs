/*
 * Enumerates relay, device and tap types by fixed integer ids.
 */
namespace CALVILOR.Device.Core.Enum
{
    public enum DeviceType
    {
        NA,
        GSR_DIS,
        GSR_DI,
        GSR_EM,
        GSR_EMD,
        /// <summary>
        /// Value 5 is unused: GSR_SI is set to 6, so GSR_CI through GSR_DG become 7 to 10.
        /// </summary>
        GSR_SI = 6,
        GSR_CI,
        GSR_GLP,
        GSR_GLT,
        GSR_DG,
        Enetr = 101,
        RelayBus = 102,
        GuardLink = 103,
        DiagnosticTapOSSD_5pin = 129,
        DiagnosticTapOSSD_8pin = 130,
        DiagnosticTapEMSS_5pin = 131,
        DiagnosticTapEMSS_8pin = 132,
        DiagnosticPowerTap_AutoDetect_8pin = 133,
        UnknownRelay = 200,
        UnknownDevice = 201
    }
}
