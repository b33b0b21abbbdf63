/*
 * Defines int identifiers for capture object events, with Undefined as 0 and explicit values for
 * property, capability and setting-descriptor changes and for added or removed properties and
 * capabilities.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCaptureObjectEventId : int {
        kCaptureObjectEvent_Undefined = 0, kCaptureObjectEvent_PropertyChange = 6553701, kCaptureObjectEvent_CapabilityChange = 6553702, kCaptureObjectEvent_SettingDescriptorChange = 6553703, kCaptureObjectEvent_PropertyAdded = 6553801, kCaptureObjectEvent_PropertyRemoved = 6553802, kCaptureObjectEvent_CapabilityAdded = 6553803, kCaptureObjectEvent_CapabilityRemoved = 6553804
    };
}
