/*
 * Defines two directions as +1 and -1, so casting to int gives a sign; the default 0 names no
 * member.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCopyStandDirection : int {
        kCopyStandDirection_Up = 1, kCopyStandDirection_Down = -1
    };
}
