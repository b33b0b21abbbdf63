/*
 * Defines status messages: Undefined is 0, Overexposed is 1, and TooLight, TooDark and NoDetails
 * run from 51 to 53.
 */
namespace BriviVel.CaptureCore {
    public enum EnumLiveViewStatusMessage : int {
        kLiveViewStatusMessage_Undefined = 0, kLiveViewStatusMessage_Overexposed = 1, kLiveViewStatusMessage_TooLight = 51, kLiveViewStatusMessage_TooDark = 52, kLiveViewStatusMessage_NoDetails = 53
    };
}
