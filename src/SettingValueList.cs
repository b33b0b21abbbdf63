/*
 * Holds the wrapped entries of a descriptor's value list and reports that descriptor's value type
 * as its own.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class SettingValueList : ObjectList<ISettingValue, ISettingDescriptor>, ISettingValueList
	{
		internal SettingValueList(ISettingDescriptor parent, IEnumerable<ISettingValue> items) : base(parent, items)
		{
		}

		public EnumValueType ValueType => Parent().ValueType;
	}
}
