using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public abstract class DeviceObject : CaptureObject
	{
		readonly EnumCaptureCoreError unplugged;
		readonly uint disconnected;

		protected DeviceObject(CaptureCore core, Device device, IEnumerable<SettingDefinition> capabilityTable, EnumCaptureCoreError unplugged, uint disconnected)
			: base(core, device, device.Settings, capabilityTable)
		{
			this.unplugged = unplugged;
			this.disconnected = disconnected;
		}

		public bool IsOpen() => Opened;

		public bool IsConnected() => DeviceBus.Devices.Contains(Device);

		public virtual void Open()
		{
			if (!IsConnected())
				throw Fail(unplugged, "Open");
			if (Opened)
				throw Fail(EnumCaptureCoreError.kCaptureCoreError_AlreadyOpen, "Open");
			Device.Open();
			Opened = true;
			ReadSettings();
		}

		public virtual void Close()
		{
			if (!Opened)
				throw Fail(EnumCaptureCoreError.kCaptureCoreError_NotOpen, "Close");
			Opened = false;
		}

		protected virtual void ReadSettings() => GetPropertyList().Refresh();

		internal void Disconnect()
		{
			Raise(disconnected, Id);
			if (Opened)
				Close();
		}
	}
}
