/*
 * A copy stand device with no capabilities; it reports NotConnected when opened while unplugged
 * and raises the copy stand disconnect event.
 */
using static BriviVel.CaptureCore.EnumCopyStandPropertyId;

namespace BriviVel.CaptureCore
{
	public class CopyStand : DeviceObject, ICopyStand
	{
		readonly CopyStandProvider provider;

		internal CopyStand(CopyStandProvider provider, CopyStandDevice device)
			: base(provider.Core, device, new SettingDefinition[0], EnumCaptureCoreError.kCaptureCoreError_NotConnected, (uint)EnumCopyStandEventId.kCopyStandEvent_DeviceDisconnected)
		{
			this.provider = provider;
		}

		public ICopyStandProvider Parent() => provider;

		/// <summary>
		/// After Drive is written, the current position is re-read from the device so readers see
		/// where the stand went.
		/// </summary>
		internal override void Written(uint propertyId)
		{
			if (propertyId == (uint)kCopyStandProperty_Drive)
				GetProperty((uint)kCopyStandProperty_CurrentPosition).Refresh();
		}
	}
}
