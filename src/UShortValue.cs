/*
 * Wraps a single ushort as a TypedValueBase. It returns the value boxed, converts arbitrary
 * objects into it, and converts it from any other TypedValueBase kind through Combine. Clone and
 * Combine carry the changed flag along with the value.
 */
using System;

internal sealed class UShortValue : TypedValueBase
{
	private ushort gfvalue;
	public ushort Value() { return gfvalue; }
	public void Value(ushort value) { gfvalue = value; }
	public override object GetObjectValue()
	{
		return (object)Value();
	}
	public override void Apply(object value)
	{
		// Integer sources are cast explicitly. In the default unchecked context this keeps the low
		// 16 bits, so Int32 70000 becomes 4464 and -1 becomes 65535. Other types go through
		// Convert.ToUInt16, which throws OverflowException when the value is out of range.
		if (value is Int16) Value((UInt16)((Int16)value));
		else if (value is Int32) Value((UInt16)((Int32)value));
		else if (value is Int64) Value((UInt16)((Int64)value));
		else if (value is UInt32) Value((UInt16)((UInt32)value));
		else if (value is UInt64) Value((UInt16)((UInt64)value));
		else if (value is Single) Value((UInt16)((Single)value));
		else if (value is Double) Value((UInt16)((Double)value));
		else Value(Convert.ToUInt16(value));
	}
	public override TypedValueBase Clone()
	{
		// The copy gets both the value and the changed flag.
		UShortValue fi1 = new UShortValue();
		fi1.Value(this.gfvalue);
		fi1.IsChanged(this.IsChanged());
		return fi1;
	}
	#region 类型转换方法
	public override ValueKind GetKind()
	{
		return ValueKind.UInt16;
	}
	public override TypedValueBase Combine(TypedValueBase fi)
	{
		// The changed flag is copied from the source before the value.
		this.IsChanged(fi.IsChanged());
		// Each kind is cast to its concrete holder type and narrowed to ushort. Boolean becomes 0
		// or 1.
		switch (fi.GetKind())
		{
			case ValueKind.Boolean: this.Value((UInt16)Convert.ToByte(((BoolHolder)(object)fi).Value())); break;
			case ValueKind.Byte: this.Value((UInt16)((IntValue)(object)fi).Value()); break;
			case ValueKind.Int16: this.Value((UInt16)((ShortValue)(object)fi).Value()); break;
			case ValueKind.Int32: this.Value((UInt16)((IntVariant)(object)fi).Value()); break;
			case ValueKind.SByte: this.Value((UInt16)((SByteVariant)(object)fi).GetValue()); break;
			case ValueKind.UInt16: this.Value(((UShortValue)(object)fi).Value()); break;
			case ValueKind.UInt32: this.Value((UInt16)((UInt32Variant)(object)fi).GetUInt()); break;
			case ValueKind.Int64: this.Value((UInt16)((LongVariant)(object)fi).GetValue()); break;
			case ValueKind.Single: this.Value((UInt16)((FloatValue)(object)fi).Value()); break;
			case ValueKind.Enum: this.Value(Convert.ToUInt16((object)((EnumWrapper)(object)fi).Value())); break;
			case ValueKind.Object: this.Value(Convert.ToUInt16(((ValueHolder)(object)fi).GetValue())); break;
			case ValueKind.IntPtr: this.Value((UInt16)(int)((NativeIntHolder)(object)fi).Value()); break;
			case ValueKind.UIntPtr: this.Value((UInt16)(uint)((UIntPtrWrapper)(object)fi).GetPointer()); break;
			case ValueKind.Float: this.Value((UInt16)((FloatHolder)(object)fi).Value()); break;
			case ValueKind.Double: this.Value((UInt16)((DoubleHolder)(object)fi).Value()); break;
			// Any kind not listed here throws.
			default: throw new ArgumentOutOfRangeException();
		}
		// Returns this instance, now holding the converted value.
		return this;
	}
	#endregion
}
