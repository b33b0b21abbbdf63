/*
 * Defines live-view states numbered like EnumCaptureState; converting between the two types still
 * needs an explicit cast.
 */
namespace BriviVel.CaptureCore {
    public enum EnumLiveViewState : int {
        kLiveViewState_Stopped = 0, kLiveViewState_Started = 1, kLiveViewState_Paused = 2
    };
}
