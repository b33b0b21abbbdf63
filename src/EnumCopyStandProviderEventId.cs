/*
 * Defines int event identifiers for copy stands being added or removed, with Undefined as 0.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCopyStandProviderEventId : int {
        kCopyStandProviderEvent_Undefined = 0, kCopyStandProviderEvent_CopyStandAdded = 7274697, kCopyStandProviderEvent_CopyStandRemoved = 7274698
    };
}
