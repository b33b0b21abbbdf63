/*
 * Defines two autofocus modes, with Search at 0 as the default value.
 */
namespace BriviVel.CaptureCore {
    public enum EnumLiveViewAutoFocusMode : int {
        kLiveViewAutoFocusMode_Search = 0, kLiveViewAutoFocusMode_FineTune = 1
    };
}
