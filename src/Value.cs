/*
 * Wraps one boxed datum under a type tag that is fixed at construction, serving as a setting
 * value, an event argument or a writable value. Every typed getter and setter funnels through Get
 * or Put, which compare the requested tag with ValueType and throw InvalidCastException on a
 * mismatch. The data can change while the tag does not. Order gives the loose comparison used by
 * Compare and by setting validation.
 */
using System;
using System.Drawing;
using System.Globalization;
using static BriviVel.CaptureCore.EnumValueType;

namespace BriviVel.CaptureCore
{
	public class Value : IValueWrite, ISettingValue, IEventArgument
	{
		/// <summary>
		/// The runtime type must match what the tag's getter casts to; for example, a Rect holds a
		/// Rectangle and an Enum holds an int.
		/// </summary>
		internal object Data;

		internal Value(EnumValueType type, object data)
		{
			ValueType = type;
			Data = data;
		}

		public EnumValueType ValueType { get; }

		public bool IsUndefined() => ValueType == kValueType_Undefined;

		/// <summary>
		/// The out overloads forward to the named getters and throw the same way. Enum has no out
		/// overload, so an Enum value is read only through GetValueEnum.
		/// </summary>
		public void GetValue(out ColorARGBFloat value) => value = GetValueColorARGBFloat();
		public void GetValue(out ColorARGB value) => value = GetValueColorARGB();
		public void GetValue(out ColorRGBFloat value) => value = GetValueColorRGBFloat();
		public void GetValue(out ColorRGB value) => value = GetValueColorRGB();
		public void GetValue(out RectangleF value) => value = GetValueRectFloat();
		public void GetValue(out Rectangle value) => value = GetValueRect();
		public void GetValue(out SizeF value) => value = GetValueAreaFloat();
		public void GetValue(out Size value) => value = GetValueArea();
		public void GetValue(out PointF value) => value = GetValuePointFloat();
		public void GetValue(out Point value) => value = GetValuePoint();
		public void GetValue(out string value) => value = GetValueString();
		public void GetValue(out double value) => value = GetValueFloat64();
		public void GetValue(out ulong value) => value = GetValueUInt64();
		public void GetValue(out long value) => value = GetValueInt64();
		public void GetValue(out uint value) => value = GetValueUInt32();
		public void GetValue(out int value) => value = GetValueInt32();
		public void GetValue(out bool value) => value = GetValueBool();

		public bool GetValueBool() => Get<bool>(kValueType_Bool);
		public int GetValueInt32() => Get<int>(kValueType_Int32);
		public uint GetValueUInt32() => Get<uint>(kValueType_UInt32);
		public long GetValueInt64() => Get<long>(kValueType_Int64);
		public ulong GetValueUInt64() => Get<ulong>(kValueType_UInt64);
		public double GetValueFloat64() => Get<double>(kValueType_Float64);
		public string GetValueString() => Get<string>(kValueType_String);
		/// <summary>
		/// Only values tagged Enum pass the check, even though an Int32 value stores the same int
		/// data.
		/// </summary>
		public int GetValueEnum() => Get<int>(kValueType_Enum);
		public Point GetValuePoint() => Get<Point>(kValueType_Point);
		public PointF GetValuePointFloat() => Get<PointF>(kValueType_PointFloat);
		public Size GetValueArea() => Get<Size>(kValueType_Area);
		public SizeF GetValueAreaFloat() => Get<SizeF>(kValueType_AreaFloat);
		public Rectangle GetValueRect() => Get<Rectangle>(kValueType_Rect);
		public RectangleF GetValueRectFloat() => Get<RectangleF>(kValueType_RectFloat);
		public ColorRGB GetValueColorRGB() => Get<ColorRGB>(kValueType_ColorRGB);
		public ColorRGBFloat GetValueColorRGBFloat() => Get<ColorRGBFloat>(kValueType_ColorRGBFloat);
		public ColorARGB GetValueColorARGB() => Get<ColorARGB>(kValueType_ColorARGB);
		public ColorARGBFloat GetValueColorARGBFloat() => Get<ColorARGBFloat>(kValueType_ColorARGBFloat);

		/// <summary>
		/// The other value's tag must equal this one's. The cast to Value means any other
		/// IValueRead implementation throws InvalidCastException.
		/// </summary>
		public void SetValue(IValueRead value) => Put(value.ValueType, ((Value)value).Data);
		public void SetValue(ColorARGBFloat value) => SetValueColorARGBFloat(value);
		public void SetValue(ColorARGB value) => SetValueColorARGB(value);
		public void SetValue(ColorRGBFloat value) => SetValueColorRGBFloat(value);
		public void SetValue(ColorRGB value) => SetValueColorRGB(value);
		public void SetValue(RectangleF value) => SetValueRectFloat(value);
		public void SetValue(Rectangle value) => SetValueRect(value);
		public void SetValue(SizeF value) => SetValueAreaFloat(value);
		public void SetValue(Size value) => SetValueArea(value);
		public void SetValue(PointF value) => SetValuePointFloat(value);
		public void SetValue(Point value) => SetValuePoint(value);
		public void SetValue(string value) => SetValueString(value);
		public void SetValue(double value) => SetValueFloat64(value);
		public void SetValue(ulong value) => SetValueUInt64(value);
		public void SetValue(long value) => SetValueInt64(value);
		public void SetValue(uint value) => SetValueUInt32(value);
		public void SetValue(int value) => SetValueInt32(value);
		public void SetValue(bool value) => SetValueBool(value);

		public void SetValueBool(bool value) => Put(kValueType_Bool, value);
		public void SetValueInt32(int value) => Put(kValueType_Int32, value);
		public void SetValueUInt32(uint value) => Put(kValueType_UInt32, value);
		public void SetValueInt64(long value) => Put(kValueType_Int64, value);
		public void SetValueUInt64(ulong value) => Put(kValueType_UInt64, value);
		public void SetValueFloat64(double value) => Put(kValueType_Float64, value);
		public void SetValueString(string value) => Put(kValueType_String, value);
		public void SetValueEnum(int value) => Put(kValueType_Enum, value);
		public void SetValuePoint(Point value) => Put(kValueType_Point, value);
		public void SetValuePointFloat(PointF value) => Put(kValueType_PointFloat, value);
		public void SetValueArea(Size value) => Put(kValueType_Area, value);
		public void SetValueAreaFloat(SizeF value) => Put(kValueType_AreaFloat, value);
		public void SetValueRect(Rectangle value) => Put(kValueType_Rect, value);
		public void SetValueRectFloat(RectangleF value) => Put(kValueType_RectFloat, value);
		public void SetValueColorRGB(ColorRGB value) => Put(kValueType_ColorRGB, value);
		public void SetValueColorRGBFloat(ColorRGBFloat value) => Put(kValueType_ColorRGBFloat, value);
		public void SetValueColorARGB(ColorARGB value) => Put(kValueType_ColorARGB, value);
		public void SetValueColorARGBFloat(ColorARGBFloat value) => Put(kValueType_ColorARGBFloat, value);

		/// <summary>
		/// Virtual, like Put, so derived types can override it.
		/// </summary>
		public virtual bool IsReadOnly() => false;

		/// <summary>
		/// Because this uses Order, unequal values that are not numbers, strings or bools give 1 in
		/// both directions rather than a sign.
		/// </summary>
		public int Compare(IValueRead otherValue) => Order(Data, ((Value)otherValue).Data);

		public int CompareTo(object obj) => Compare((IValueRead)obj);

		public uint IconId() => 0;

		public override string ToString() => Convert.ToString(Data, CultureInfo.InvariantCulture);

		internal virtual void Put(EnumValueType type, object data)
		{
			Expect(type);
			Data = data;
		}

		/// <summary>
		/// Numbers of any of the five numeric kinds compare as doubles, so Order(3u, 2.5) is 1.
		/// Large 64-bit values can collapse in that conversion: 9007199254740993L and
		/// 9007199254740992L give 0. Strings and bools of the same type compare normally. Anything
		/// else gives 0 when equal and 1 otherwise, so Order("a", 1) is 1.
		/// </summary>
		internal static int Order(object first, object second)
		{
			if (IsNumber(first) && IsNumber(second))
				return Convert.ToDouble(first).CompareTo(Convert.ToDouble(second));
			// The null-conditional sends a null second operand to the Equals fallback instead of
			// throwing; there, two nulls give 0.
			if ((first is string || first is bool) && first.GetType() == second?.GetType())
				return ((IComparable)first).CompareTo(second);
			return Equals(first, second) ? 0 : 1;
		}

		/// <summary>
		/// Enum data is stored as int, so it also counts as a number here.
		/// </summary>
		static bool IsNumber(object data) => data is int || data is uint || data is long || data is ulong || data is double;

		/// <summary>
		/// The tag is checked before the unboxing cast, and the cast needs the exact stored type.
		/// </summary>
		T Get<T>(EnumValueType type)
		{
			Expect(type);
			return (T)Data;
		}

		void Expect(EnumValueType type)
		{
			if (type != ValueType)
				throw new InvalidCastException($"The value is {ValueType}, not {type}.");
		}
	}
}
