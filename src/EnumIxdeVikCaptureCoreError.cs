/*
 * Defines two error codes, 2010 and 2011. There is no zero member, so the default value is
 * unnamed.
 */
namespace BriviVel.CaptureCore {
    public enum EnumIxdeVikCaptureCoreError : int {
        kP1CaptureCoreError_HostStorageMode = 2010, kP1CaptureCoreError_MacCreateLocalIsochPortError = 2011
    };
}
