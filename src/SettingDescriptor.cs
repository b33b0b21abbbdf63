/*
 * Describes the allowed values of one property from its setting definition: an optional default, a
 * range and a value list, each wrapped on request into a Value of the descriptor's type. Check
 * tests the type first, then the range, then list membership, and reports failures through the
 * property owner's Fail.
 */
using System.Linq;
using static BriviVel.CaptureCore.EnumCaptureCoreError;

namespace BriviVel.CaptureCore
{
	public class SettingDescriptor : ISettingDescriptor
	{
		readonly Property property;
		readonly SettingDefinition definition;

		internal SettingDescriptor(Property property, SettingDefinition definition)
		{
			this.property = property;
			this.definition = definition;
		}

		public EnumValueType ValueType => definition.Type;

		public IProperty Parent() => property;

		public bool HasDefault() => definition.Default != null;

		public ISettingValue Default() => Wrap(definition.Default);

		/// <summary>
		/// A range counts as present when Minimum is set, and Maximum is then read as the upper
		/// bound.
		/// </summary>
		public bool HasRange() => definition.Minimum != null;

		public ISettingValue RangeMinimum() => Wrap(definition.Minimum);

		public ISettingValue RangeMaximum() => Wrap(definition.Maximum);

		public bool HasValueList() => definition.List != null;

		public bool IsValueListSelectOnly() => HasValueList();

		public ISettingValueList GetValueList() => new SettingValueList(this, (definition.List ?? new object[0]).Select(Wrap));

		public void ValidateValue(IValueRead value) => Check(value.ValueType, ((Value)value).Data);

		internal void Check(EnumValueType type, object data)
		{
			if (type != ValueType)
				throw property.Owner.Fail(kCaptureCoreError_InvalidType, "ValidateValue");
			bool outside = HasRange() && (Value.Order(data, definition.Minimum) < 0 || Value.Order(data, definition.Maximum) > 0);
			// Membership uses Order, so numbers of different kinds match by value; for example,
			// int 2 is accepted by a list holding 2.0.
			if (outside || HasValueList() && !definition.List.Any(item => Value.Order(item, data) == 0))
				throw property.Owner.Fail(kCaptureCoreError_OutOfRange, "ValidateValue");
		}

		/// <summary>
		/// Unset definition fields give null rather than an undefined Value.
		/// </summary>
		ISettingValue Wrap(object data) => data == null ? null : new Value(ValueType, data);
	}
}
