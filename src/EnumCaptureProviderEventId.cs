/*
 * Defines int event identifiers for cameras being added or removed, with Undefined as 0 and as the
 * default.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCaptureProviderEventId : int {
        kCaptureProviderEvent_Undefined = 0, kCaptureProviderEvent_CameraAdded = 6619337, kCaptureProviderEvent_CameraRemoved = 6619338
    };
}
