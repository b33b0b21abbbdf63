/*
 * Defines three modes with Off at 0, so an unset field reads as Off.
 */
namespace BriviVel.CaptureCore {
    public enum EnumFmcMode : int {
        kFmcMode_Off = 0, kFmcMode_Forward = 1, kFmcMode_Backward = 2
    };
}
