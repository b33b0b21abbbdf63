/*
 * Defines image kinds with Undefined at 0, the default, followed by pixel and JPEG.
 */
namespace BriviVel.CaptureCore {
    public enum EnumImageType : int {
        kImageType_Undefined = 0, kImageType_Pixel = 1, kImageType_Jpeg = 2
    };
}
