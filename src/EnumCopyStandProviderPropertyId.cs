/*
 * Defines copy-stand provider property identifiers; Undefined is 0, which is also the default
 * value.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCopyStandProviderPropertyId : int {
        kCopyStandProviderProperty_Undefined = 0, kCopyStandProviderProperty_ManufacturerName = 20381697
    };
}
