// Stand-in for camera and copy-stand hardware: a device's settings, their reads and writes, and its log.
using System.Collections.Generic;
using static BriviVel.CaptureCore.EnumValueType;

namespace BriviVel.CaptureCore
{
	public class Device
	{
		public readonly uint Brand;
		public readonly List<SettingDefinition> Settings = new List<SettingDefinition>();
		public readonly List<string> Log = new List<string>();

		public Device(uint brand, uint firstName, string make, string model, string serial)
		{
			Brand = brand;
			Settings.Add(new SettingDefinition(firstName, kValueType_String, make, "Make") { ReadOnly = true });
			Settings.Add(new SettingDefinition(firstName + 1, kValueType_String, model, "Model") { ReadOnly = true });
			Settings.Add(new SettingDefinition(firstName + 2, kValueType_String, serial, "Serial number") { ReadOnly = true });
		}

		public SettingDefinition Find(uint id) => Settings.Find(setting => setting.Id == id);

		public void Open() => Log.Add("Open");

		public object Read(uint id) => Find(id)?.Value;

		public virtual void Write(uint id, object value)
		{
			Find(id).Value = value;
			Log.Add($"Write {Find(id).Label} = {value}");
		}
	}
}
