/*
 * Defines int identifiers for live-view image properties. Undefined is 0 and the default, and the
 * remaining values are explicit and non-contiguous, so a new member needs an unused value picked
 * by hand to avoid aliasing.
 */
namespace BriviVel.CaptureCore {
    public enum EnumLiveViewImagePropertyId : int {
        kLiveViewImageProperty_Undefined = 0, kLiveViewImageProperty_LiveViewImage = 19923444, kLiveViewImageProperty_SourceArea = 19923494, kLiveViewImageProperty_Crop = 19923495, kLiveViewImageProperty_RequestedCrop = 19923498, kLiveViewImageProperty_ColorGrayFlag = 19923514, kLiveViewImageProperty_PassiveImageFlag = 19923515, kLiveViewImageProperty_StatusMessage = 19923516, kLiveViewImageProperty_FocusMeterArea = 19923525, kLiveViewImageProperty_FocusMeterCenter = 19923526, kLiveViewImageProperty_FocusMeterValue = 19923527, kLiveViewImageProperty_FocusMeterHigh = 19923528
    };
}
