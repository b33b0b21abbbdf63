/*
 * Defines int identifiers for capture provider properties; Undefined is 0, so
 * default(EnumCaptureProviderPropertyId) names no real property.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCaptureProviderPropertyId : int {
        kCaptureProviderProperty_Undefined = 0, kCaptureProviderProperty_ManufacturerName = 19726337, kCaptureProviderProperty_CameraStaticIPTable = 19726436, kCaptureProviderProperty_CameraStaticIPFile = 19726437
    };
}
