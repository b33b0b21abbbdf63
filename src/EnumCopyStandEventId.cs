/*
 * Defines copy-stand event identifiers, with Undefined as 0 and a single disconnect event.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCopyStandEventId : int {
        kCopyStandEvent_Undefined = 0, kCopyStandEvent_DeviceDisconnected = 7340234
    };
}
