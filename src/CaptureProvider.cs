/*
 * A camera provider for one brand family. It builds cameras from the bus devices whose brand bits
 * overlap its family, and it keeps the list in step with plug and unplug notifications from the
 * bus. Cameras are exposed only once the core has enabled the family.
 */
using System.Linq;

namespace BriviVel.CaptureCore
{
	public class CaptureProvider : CaptureObject, ICaptureProvider
	{
		readonly uint family;
		readonly CameraList cameras;

		internal CaptureProvider(CaptureCore core, string name, EnumCaptureCoreFeatureBits family)
			: base(core, null, new[] { new SettingDefinition(EnumCaptureProviderPropertyId.kCaptureProviderProperty_ManufacturerName, EnumValueType.kValueType_String, name) { ReadOnly = true } }, new SettingDefinition[0])
		{
			this.family = (uint)family;
			cameras = new CameraList(this, DeviceBus.Devices.Where(Serves).Select(device => new Camera(this, (CameraDevice)device)));
			DeviceBus.Changed += Bus;
		}

		public ICaptureCore Parent() => Core;

		public bool IsAvailable() => (Core.Enabled & family) != 0;

		/// <summary>
		/// Before EnableFeature, each call returns a new empty list, while the real list still
		/// tracks the bus.
		/// </summary>
		public ICameraList GetCameraList() => IsAvailable() ? cameras : new CameraList(this, new ICamera[0]);

		public ICamera GetCamera(uint cameraID) => GetCameraList().GetCamera(cameraID);

		internal void Terminate()
		{
			DeviceBus.Changed -= Bus;
			cameras.Items.FindAll(camera => camera.IsOpen()).ForEach(camera => camera.Close());
		}

		bool Serves(Device device) => device is CameraDevice && (device.Brand & family) != 0;

		void Bus(Device device, bool plugged)
		{
			if (!Serves(device))
				return;
			// On unplug the existing Camera is found by its device. The list is updated and the
			// camera disconnected even when the family is not enabled, but events are raised only
			// when it is.
			var camera = plugged ? new Camera(this, (CameraDevice)device) : cameras.Items.Cast<Camera>().First(item => item.Device == device);
			if (plugged)
				cameras.Items.Add(camera);
			else
			{
				cameras.Items.Remove(camera);
				camera.Disconnect();
			}
			if (IsAvailable())
				Raise((uint)(plugged ? EnumCaptureProviderEventId.kCaptureProviderEvent_CameraAdded : EnumCaptureProviderEventId.kCaptureProviderEvent_CameraRemoved), camera.Id);
		}
	}
}
