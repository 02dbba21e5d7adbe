/*
 * Holds a uint as one kind of TypedValueBase, with a name kept by the base class. Values enter
 * through SetUInt, through Apply from a boxed object, or through Combine from another typed value,
 * which also takes over that value's name. Clone copies both the value and the name into a new
 * instance.
 */
using System;
using AppConfig.Model;
using TM8250D.Model;

internal sealed class UInt32Variant : TypedValueBase
{
	public uint GetUInt()
	{
		return this.storedValue;
	}

	public void SetUInt(uint value)
	{
		this.storedValue = value;
	}

	public override object ValueAsObject()
	{
		return this.GetUInt();
	}

	/// <summary>
	/// Common numeric types use plain casts. In an unchecked context these wrap negative integers
	/// (int -1 becomes 4294967295) and truncate floating values toward zero (3.9f becomes 3).
	/// Anything else goes through Convert.ToUInt32, which throws on values out of range.
	/// </summary>
	public override void Apply(object value)
	{
		if (value is short)
		{
			this.SetUInt((uint)((short)value));
			return;
		}
		if (value is int)
		{
			this.SetUInt((uint)((int)value));
			return;
		}
		if (value is long)
		{
			this.SetUInt((uint)((long)value));
			return;
		}
		if (value is ulong)
		{
			this.SetUInt((uint)((ulong)value));
			return;
		}
		if (value is float)
		{
			this.SetUInt((uint)((float)value));
			return;
		}
		if (value is double)
		{
			this.SetUInt((uint)((double)value));
			return;
		}
		this.SetUInt(Convert.ToUInt32(value));
	}

	public override TypedValueBase Clone()
	{
		UInt32Variant copy = new UInt32Variant();
		copy.SetUInt(this.storedValue);
		copy.SetName(base.GetName());
		return copy;
	}

	public override ValueKind GetKind()
	{
		return ValueKind.UInt32;
	}

	/// <summary>
	/// Changes and returns this instance rather than a new one. Each kind is cast to its matching
	/// holder type and narrowed to uint, and any kind not listed throws.
	/// </summary>
	public override TypedValueBase Combine(TypedValueBase innerValue)
	{
		base.SetName(innerValue.GetName());
		switch (innerValue.GetKind())
		{
		case ValueKind.Bool:
			// true becomes 1 and false becomes 0.
			this.SetUInt(Convert.ToByte(((BoolHolder)innerValue).GetValue()));
			break;
		case ValueKind.Int:
			this.SetUInt((uint)((IntValue)innerValue).GetValue());
			break;
		case ValueKind.Short:
			this.SetUInt((uint)((ShortValue)innerValue).Value());
			break;
		case ValueKind.IntVariant:
			this.SetUInt((uint)((IntVariant)innerValue).Value());
			break;
		case ValueKind.SByte:
			this.SetUInt((uint)((SByteVariant)innerValue).GetValue());
			break;
		case ValueKind.UShort:
			this.SetUInt((uint)((UShortValue)innerValue).Value());
			break;
		case ValueKind.UInt32:
			this.SetUInt(((UInt32Variant)innerValue).GetUInt());
			break;
		case ValueKind.Long:
			this.SetUInt((uint)((LongVariant)innerValue).GetValue());
			break;
		case ValueKind.FloatValue:
			this.SetUInt((uint)((FloatValue)innerValue).GetValue());
			break;
		case ValueKind.Enum:
			this.SetUInt(Convert.ToUInt32(((EnumWrapper)innerValue).GetValue()));
			break;
		case ValueKind.Object:
			this.SetUInt(Convert.ToUInt32(((ValueHolder)innerValue).GetValue()));
			break;
		case ValueKind.IntPtr:
			// IntPtr is read through ToInt32 first, so a pointer value that does not fit in 32
			// bits throws OverflowException.
			this.SetUInt((uint)((NativeIntHolder)innerValue).Value().ToInt32());
			break;
		case ValueKind.UIntPtr:
			this.SetUInt((uint)((UIntPtrWrapper)innerValue).GetPointer().ToUInt32());
			break;
		case ValueKind.Float:
			this.SetUInt((uint)((FloatHolder)innerValue).GetValue());
			break;
		case ValueKind.Double:
			this.SetUInt((uint)((DoubleHolder)innerValue).GetValue());
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	private uint storedValue;
}
