/*
 * Base for objects bound to a bus device, whose settings become the object's properties; it tracks
 * open state, which also gates property writes through Active.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public abstract class DeviceObject : CaptureObject
	{
		readonly EnumCaptureCoreError unplugged;
		readonly uint disconnected;
		bool opened;

		protected DeviceObject(CaptureCore core, Device device, IEnumerable<SettingDefinition> capabilityTable, EnumCaptureCoreError unplugged, uint disconnected)
			: base(core, device, device.Settings, capabilityTable)
		{
			this.unplugged = unplugged;
			this.disconnected = disconnected;
		}

		public bool IsOpen() => opened;

		public bool IsConnected() => DeviceBus.Devices.Contains(Device);

		/// <summary>
		/// Fails with the subclass's unplugged error if the device has left the bus, or with
		/// AlreadyOpen; after opening it re-reads every property.
		/// </summary>
		public virtual void Open()
		{
			if (!IsConnected())
				throw Fail(unplugged, "Open");
			if (opened)
				throw Fail(EnumCaptureCoreError.kCaptureCoreError_AlreadyOpen, "Open");
			Device.Open();
			opened = true;
			ReadSettings();
		}

		public virtual void Close()
		{
			if (!opened)
				throw Fail(EnumCaptureCoreError.kCaptureCoreError_NotOpen, "Close");
			opened = false;
		}

		internal override bool Active => opened;

		protected virtual void ReadSettings() => GetPropertyList().Refresh();

		/// <summary>
		/// Close is skipped when not open, because it would throw NotOpen.
		/// </summary>
		internal void Disconnect()
		{
			Raise(disconnected, Id);
			if (opened)
				Close();
		}
	}
}
