// Stand-in for camera and copy-stand hardware: one setting as a device defines it.
using System;

namespace BriviVel.CaptureCore
{
	public class SettingDefinition
	{
		public readonly uint Id;
		public readonly EnumValueType Type;
		public readonly string Label, Group;
		public object Value, Default, Minimum, Maximum;
		public object[] List;
		public bool ReadOnly;
		public string Unit = "";
		public EnumPropertyUserLevel UserLevel;

		public SettingDefinition(object id, EnumValueType type, object value, string label = "", string group = "")
		{
			Id = Convert.ToUInt32(id);
			Type = type;
			Value = Default = value;
			Label = label;
			Group = group;
		}
	}
}
