/*
 * Defines camera capability identifiers: Undefined as 0, then colour RGB and black-and-white
 * members.
 */
namespace BriviVel.CaptureCore {
    public enum EnumIxdeVikCameraCapabilityId : int {
        kP1CameraCapability_Undefined = 0, kP1CameraCapability_ColorRGB = 91881502, kP1CameraCapability_ColorBW = 91881503
    };
}
