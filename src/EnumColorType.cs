/*
 * Defines int identifiers for pixel colour layouts with explicit values, so reordering is
 * harmless; Undefined is 0, the value an unset field holds.
 */
namespace BriviVel.CaptureCore {
    public enum EnumColorType : int {
        kColorType_Undefined = 0, kColorType_RGB_8 = 259, kColorType_BGR_8 = 515, kColorType_RGBA_8 = 772, kColorType_BGRA_8 = 1028, kColorType_ARGB_8 = 1284, kColorType_ABGR_8 = 1540, kColorType_RGB_16 = 1798, kColorType_BGR_16 = 2054, kColorType_RGBX_8 = 2308, kColorType_BGRX_8 = 2564, kColorType_XRGB_8 = 2820, kColorType_XBGR_8 = 3076
    };
}
