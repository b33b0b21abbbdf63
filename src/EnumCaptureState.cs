/*
 * Defines three capture states, with Stopped as 0, so a new field of this type starts out as
 * Stopped.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCaptureState : int {
        kCaptureState_Stopped = 0, kCaptureState_Started = 1, kCaptureState_Paused = 2
    };
}
