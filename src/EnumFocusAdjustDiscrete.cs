/*
 * Defines signed focus steps from -4 to 4. Negating a Near member gives its Far counterpart, e.g.
 * -(NearMedium = -2) is FarMedium.
 */
namespace BriviVel.CaptureCore {
    public enum EnumFocusAdjustDiscrete : int {
        kFocusAdjust_NearEnd = -4, kFocusAdjust_NearCoarse = -3, kFocusAdjust_NearMedium = -2, kFocusAdjust_NearFine = -1, kFocusAdjust_None = 0, kFocusAdjust_FarFine = 1, kFocusAdjust_FarMedium = 2, kFocusAdjust_FarCoarse = 3, kFocusAdjust_FarEnd = 4
    };
}
