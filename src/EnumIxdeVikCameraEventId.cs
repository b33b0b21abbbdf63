/*
 * Defines camera event identifiers: Undefined is 0, the default, and one error event follows.
 */
namespace BriviVel.CaptureCore {
    public enum EnumIxdeVikCameraEventId : int {
        kP1CameraEvent_Undefined = 0, kP1CameraEvent_MacCreateLocalIsochPortError = 72228672
    };
}
