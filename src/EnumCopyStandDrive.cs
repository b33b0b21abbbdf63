/*
 * Defines copy-stand drive commands with Stop at 0, the default; the values skip 3 and 4, which
 * have no member.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCopyStandDrive : int {
        kCopyStandDrive_Stop = 0, kCopyStandDrive_SlowUp = 1, kCopyStandDrive_SlowDown = 2, kCopyStandDrive_FastUp = 5, kCopyStandDrive_FastDown = 6, kCopyStandDrive_StepUp = 7, kCopyStandDrive_StepDown = 8, kCopyStandDrive_Target = 9
    };
}
