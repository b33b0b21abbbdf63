/*
 * Defines error categories; CaptureCore is 200, so the values 4 to 199 have no member.
 */
namespace BriviVel.CaptureCore {
    public enum EnumErrorType : int {
        kErrorType_Unknown = 0, kErrorType_System = 1, kErrorType_StdErrno = 2, kErrorType_StdException = 3, kErrorType_CaptureCore = 200
    };
}
