/*
 * Defines orientations in degrees, with each corner name aliasing a degree member. TopLeft equals
 * kImageOrientation_0, so ToString may return either name.
 */
namespace BriviVel.CaptureCore {
    public enum EnumImageOrientation : int {
        kImageOrientation_0 = 0, kImageOrientation_90 = 90, kImageOrientation_180 = 180, kImageOrientation_270 = 270, kImageOrientation_TopLeft = 0, kImageOrientation_RightTop = 90, kImageOrientation_BottomRight = 180, kImageOrientation_LeftBottom = 270
    };
}
