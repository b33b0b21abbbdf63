/*
 * Bit masks enabling capture-core features, where group masks span the per-brand bits so one mask
 * test covers a whole group.
 */
namespace BriviVel.CaptureCore
{
    // ReSharper disable once InconsistentNaming

    public enum EnumCaptureCoreFeatureBits
    {
        kEnableMask_IXDEVIK = 1 << 0,
        kEnableMask_IQP = 1 << 0,
        /// <summary>
        /// Covers bits 4 through 19, so every PTP USB and PTP IP brand bit below lies inside it.
        /// </summary>
        kEnableMask_PTP = 0xFFFF0,
        /// <summary>
        /// Covers bits 24 through 27, including the iPhone bit.
        /// </summary>
        kEnableMask_COPT = 0xF000000,
        kEnableMask_PTP_USB_SONY = 1 << 4,
        kEnableMask_PTP_USB_NIKON = 1 << 5,
        kEnableMask_PTP_USB_CANON = 1 << 6,
        kEnableMask_PTP_USB_FUJI = 1 << 7,
        kEnableMask_PTP_USB_LEICA = 1 << 8,
        kEnableMask_PTP_USB_SIGMA = 1 << 9,
        kEnableMask_PTP_IP_SONY = 1 << 12,
        kEnableMask_PTP_IP_NIKON = 1 << 13,
        kEnableMask_PTP_IP_CANON = 1 << 14,
        kEnableMask_PTP_IP_FUJI = 1 << 15,
        kEnableMask_PTP_IP_LEICA = 1 << 16,
        kEnableMask_PTP_IP_SIGMA = 1 << 17,
        kEnableMask_COPT_IPHONE = 1 << 24,
        /// <summary>
        /// Works out to 0xF0FFFF1.
        /// </summary>
        kEnableMask_ALL_BRANDS = kEnableMask_IXDEVIK | kEnableMask_PTP | kEnableMask_COPT
    }
}
