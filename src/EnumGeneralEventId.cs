/*
 * Defines uint event identifiers; kEventId_All is 4294967295, which equals uint.MaxValue, with
 * every bit set.
 */
namespace BriviVel.CaptureCore {
    public enum EnumGeneralEventId : uint {
        kEventId_Undefined = 0, kEventId_All = 4294967295, kEventId_Error = 1, kEventId_ProgressUpdate = 2, kEventId_Query = 3
    };
}
