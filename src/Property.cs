/*
 * A property is a typed value bound to its owner object and to a setting definition. The
 * definition supplies the id, label, unit, group, default, read-only flag and an optional step
 * list. Writes go through Put, which checks access and the value, writes the device, updates Data,
 * raises PropertyChange and calls the owner's Written hook. Refresh pulls the device value and
 * raises the same event only on a change.
 */
using System;
using System.IO;
using static BriviVel.CaptureCore.EnumCaptureCoreError;
using static BriviVel.CaptureCore.EnumCaptureCoreName;

namespace BriviVel.CaptureCore
{
	public class Property : Value, IProperty
	{
		readonly SettingDefinition definition;
		readonly SettingDescriptor descriptor;

		internal Property(CaptureObject owner, SettingDefinition definition, uint index) : base(definition.Type, definition.Value)
		{
			Owner = owner;
			this.definition = definition;
			DisplayIndex = index;
			descriptor = new SettingDescriptor(this, definition);
		}

		internal CaptureObject Owner { get; }

		public uint Id => definition.Id;

		public string Name => NameEx(kCaptureCoreName_Short);

		public string Unit => definition.Unit;

		public string Description => definition.Label;

		public string Group => definition.Group;

		public uint DisplayIndex { get; }

		public EnumPropertyUserLevel UserLevel => definition.UserLevel;

		public ICaptureObject Parent() => Owner;

		public string NameEx(EnumCaptureCoreName which)
		{
			string name = CaptureCore.IdName(Id);
			// Vendor gives the definition label, Short gives the id name after its first
			// underscore, and anything else gives the full id name.
			return which == kCaptureCoreName_Vendor ? definition.Label : which == kCaptureCoreName_Short ? CaptureCore.Plain(name) : name;
		}

		public bool IsDisabled() => !Owner.Active;

		public override bool IsReadOnly() => definition.ReadOnly;

		public bool IsDefaultValue() => Order(Data, definition.Default) == 0;

		public void RestoreDefault() => Put(ValueType, definition.Default);

		public void Refresh()
		{
			// Without a device, or when the read yields null, the stored value is kept and no
			// event fires.
			object current = Owner.Device?.Read(Id) ?? Data;
			if (Order(current, Data) == 0)
				return;
			Data = current;
			Owner.Raise((uint)EnumCaptureObjectEventId.kCaptureObjectEvent_PropertyChange, Id);
		}

		public bool IsStepAdjustSupported() => definition.List != null;

		public void StepAdjust(int value)
		{
			if (!IsStepAdjustSupported())
				throw Owner.Fail(kCaptureCoreError_NotSupported, "StepAdjust");
			// Position is the current value's index in the list. With five entries at index 2,
			// StepAdjust(1) selects index 3 and StepAdjust(3) fails with OutOfRange. A value not
			// in the list counts as -1, so StepAdjust(1) selects the first entry.
			int target = Position + value;
			if (target < 0 || target >= definition.List.Length)
				throw Owner.Fail(kCaptureCoreError_OutOfRange, "StepAdjust");
			Put(ValueType, definition.List[target]);
		}

		/// <summary>
		/// For index 2 of five entries these give -2 and 2.
		/// </summary>
		public int StepAdjustMininum() => IsStepAdjustSupported() ? -Position : 0;

		public int StepAdjustMaximum() => IsStepAdjustSupported() ? definition.List.Length - 1 - Position : 0;

		public void Dump() => File.AppendAllText(Owner.Core.GetLogMsgFileName(), $"{Name} = {this} {Unit}".TrimEnd() + Environment.NewLine);

		public ISettingDescriptor GetSettingDescriptor() => descriptor;

		internal override void Put(EnumValueType type, object data)
		{
			if (IsReadOnly())
				throw Owner.Fail(kCaptureCoreError_AccessDeniedWrite, "SetValue");
			if (IsDisabled())
				throw Owner.Fail(kCaptureCoreError_NotOpen, "SetValue");
			descriptor.Check(type, data);
			// The device is written before Data changes, so a write that throws leaves the stored
			// value as it was.
			Owner.Device.Write(Id, data);
			Data = data;
			Owner.Raise((uint)EnumCaptureObjectEventId.kCaptureObjectEvent_PropertyChange, Id);
			Owner.Written(Id);
		}

		int Position => Array.FindIndex(definition.List, item => Order(item, Data) == 0);
	}
}
