/*
 * The single copy stand provider. It wraps every copy stand device on the bus, with no brand
 * filter or enable check. It keeps its list in step with bus changes and raises added and removed
 * events for each change.
 */
using System.Linq;

namespace BriviVel.CaptureCore
{
	public class CopyStandProvider : CaptureObject, ICopyStandProvider
	{
		readonly CopyStandList copyStands;

		internal CopyStandProvider(CaptureCore core) : base(core, null, new SettingDefinition[0], new SettingDefinition[0])
		{
			copyStands = new CopyStandList(this, DeviceBus.Devices.OfType<CopyStandDevice>().Select(device => new CopyStand(this, device)));
			DeviceBus.Changed += Bus;
		}

		public ICaptureCore Parent() => Core;

		public ICopyStandList GetCopyStandList() => copyStands;

		public ICopyStand GetCopyStand(uint copyStandID) => copyStands.GetCopyStand(copyStandID);

		internal void Terminate()
		{
			DeviceBus.Changed -= Bus;
			// Only open stands are closed, because Close on a closed one throws.
			copyStands.Items.FindAll(copyStand => copyStand.IsOpen()).ForEach(copyStand => copyStand.Close());
		}

		void Bus(Device device, bool plugged)
		{
			if (!(device is CopyStandDevice))
				return;
			// An unplugged stand is found by its device, removed, then disconnected, which raises
			// its disconnect event and closes it if it is open.
			var copyStand = plugged ? new CopyStand(this, (CopyStandDevice)device) : copyStands.Items.Cast<CopyStand>().First(item => item.Device == device);
			if (plugged)
				copyStands.Items.Add(copyStand);
			else
			{
				copyStands.Items.Remove(copyStand);
				copyStand.Disconnect();
			}
			Raise((uint)(plugged ? EnumCopyStandProviderEventId.kCopyStandProviderEvent_CopyStandAdded : EnumCopyStandProviderEventId.kCopyStandProviderEvent_CopyStandRemoved), copyStand.Id);
		}
	}
}
