// Stand-in for camera and copy-stand hardware: the devices plugged in, and the news of plugging and unplugging.
using System;
using System.Collections.Generic;
using System.Drawing;
using static BriviVel.CaptureCore.EnumCameraCapabilityId;
using static BriviVel.CaptureCore.EnumCaptureCoreFeatureBits;

namespace BriviVel.CaptureCore
{
	public static class DeviceBus
	{
		public static readonly List<Device> Devices = new List<Device>();

		public static event Action<Device, bool> Changed;

		static DeviceBus() => Reset();

		public static void Reset()
		{
			Changed = null;
			Devices.Clear();
			Devices.Add(new CameraDevice(kEnableMask_IXDEVIK, "IXDEVIK", "IQ 180", "IX-1001", new Size(300, 200)));
			Devices.Add(new CameraDevice(kEnableMask_PTP_USB_SONY, "Sony", "A7R", "SO-2002", new Size(240, 160), kCameraCapability_PauseCaptureAndTransfer, kCameraCapability_SaveDeviceLog));
			Devices.Add(new CopyStandDevice("Kaiser", "RSP 2", "KA-3003", 0, 1000));
		}

		public static void Connect(Device device)
		{
			Devices.Add(device);
			Changed?.Invoke(device, true);
		}

		public static void Disconnect(Device device)
		{
			Devices.Remove(device);
			Changed?.Invoke(device, false);
		}
	}
}
