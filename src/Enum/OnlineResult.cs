/*
 * Result of an online attempt: Success, or one failure reason.
 */
namespace CALVILOR.Device.Core.Enum
{
    public enum OnlineResult
    {
        Success,
        InvalidIdentityObject,
        IncompatibleFWRevision,
        IdentityUploadFailed,
        Not440R
    }
}
