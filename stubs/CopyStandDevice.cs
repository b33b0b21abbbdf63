// Stand-in for copy-stand hardware: a motorised column whose position moves on a Drive write.
using System;
using System.Linq;
using static BriviVel.CaptureCore.EnumCopyStandDrive;
using static BriviVel.CaptureCore.EnumCopyStandPropertyId;
using static BriviVel.CaptureCore.EnumValueType;

namespace BriviVel.CaptureCore
{
	public class CopyStandDevice : Device
	{
		readonly int lowerStop, upperStop;

		public CopyStandDevice(string make, string model, string serial, int lowerStop, int upperStop)
			: base(0, (uint)kCopyStandProperty_ManufacturerName, make, model, serial)
		{
			this.lowerStop = lowerStop;
			this.upperStop = upperStop;
			Settings.Add(new SettingDefinition(kCopyStandProperty_Drive, kValueType_Enum, (int)kCopyStandDrive_Stop, "Drive") { List = Enum.GetValues(typeof(EnumCopyStandDrive)).Cast<EnumCopyStandDrive>().Select(drive => (object)(int)drive).ToArray() });
			Settings.Add(new SettingDefinition(kCopyStandProperty_CurrentPosition, kValueType_Int32, lowerStop, "Position") { Unit = "mm", ReadOnly = true });
			Settings.Add(new SettingDefinition(kCopyStandProperty_TargetPosition, kValueType_Int32, lowerStop, "Target position") { Unit = "mm", Minimum = lowerStop, Maximum = upperStop });
		}

		public override void Write(uint id, object value)
		{
			base.Write(id, value);
			if (id != (uint)kCopyStandProperty_Drive)
				return;
			var position = Find((uint)kCopyStandProperty_CurrentPosition);
			int now = (int)position.Value;
			int target = (EnumCopyStandDrive)value switch
			{
				kCopyStandDrive_Target => (int)Read((uint)kCopyStandProperty_TargetPosition),
				kCopyStandDrive_StepUp => now + 1,
				kCopyStandDrive_StepDown => now - 1,
				kCopyStandDrive_SlowUp => now + 10,
				kCopyStandDrive_SlowDown => now - 10,
				kCopyStandDrive_FastUp => now + 100,
				kCopyStandDrive_FastDown => now - 100,
				_ => now
			};
			position.Value = Math.Max(lowerStop, Math.Min(upperStop, target));
		}
	}
}
