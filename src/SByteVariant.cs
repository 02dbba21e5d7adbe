/*
 * A TypedValueBase holding a single sbyte plus a tag. Apply narrows a boxed number to sbyte.
 * Combine takes the tag and value of another TypedValueBase, choosing the conversion from its
 * GetKind result. Clone makes a separate object with the same value and tag.
 */
using System;
using System.Runtime.CompilerServices;

using AppConfig.Model;
using BFDX;

internal sealed class SByteVariant : TypedValueBase
{
    private sbyte value;

    public sbyte GetValue()
    {
        sbyte result;
        result = value;
        return result;
    }

    public void SetValue(sbyte newValue)
    {
        value = newValue;
    }

    [SpecialName]
    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    /// <summary>
    /// Integer and floating sources use explicit casts, which in the default unchecked context wrap
    /// or truncate, e.g. int 200 becomes -56 and float 3.7 becomes 3. Any other source goes through
    /// Convert.ToSByte, which throws OverflowException for out-of-range values such as decimal 200
    /// and returns 0 for null.
    /// </summary>
    [SpecialName]
    public override void Apply(object source)
    {
        if (source is byte)
        {
            this.SetValue((sbyte)((byte)source));
            return;
        }
        if (source is short)
        {
            this.SetValue((sbyte)((short)source));
            return;
        }
        if (source is int)
        {
            this.SetValue((sbyte)((int)source));
            return;
        }
        if (source is long)
        {
            this.SetValue((sbyte)((long)source));
            return;
        }
        if (source is ushort)
        {
            this.SetValue((sbyte)((ushort)source));
            return;
        }
        if (source is uint)
        {
            this.SetValue((sbyte)((uint)source));
            return;
        }
        if (source is ulong)
        {
            this.SetValue((sbyte)((ulong)source));
            return;
        }
        if (source is float)
        {
            this.SetValue((sbyte)((float)source));
            return;
        }
        if (source is double)
        {
            this.SetValue((sbyte)((double)source));
            return;
        }
        this.SetValue(Convert.ToSByte(source));
    }

    /// <summary>
    /// The copy gets the same value and the tag returned by Tag(). Later SetValue calls on either
    /// object do not affect the other.
    /// </summary>
    public override TypedValueBase Clone()
    {
        SByteVariant copy = new SByteVariant();
        copy.SetValue(this.value);
        copy.Tag(this.Tag());
        return copy;
    }

    [SpecialName]
    public override ValueKind GetKind()
    {
        return ValueKind.SByte;
    }

    /// <summary>
    /// Takes the other value's tag first. It then casts the other value to the class that matches
    /// its kind, so a kind that disagrees with the runtime class throws InvalidCastException, and
    /// an unlisted kind throws ArgumentOutOfRangeException. Wider numbers narrow by cast, e.g.
    /// short 300 becomes 44. Returns this, changed in place.
    /// </summary>
    public override TypedValueBase Combine(TypedValueBase other)
    {
        Tag(other.Tag());
        switch (other.GetKind())
        {
        case ValueKind.Bool:
            this.SetValue(Convert.ToSByte(((BoolHolder)other)
                .Value()));
            break;
        case ValueKind.SByte:
            this.SetValue(((SByteVariant)other)
                .GetValue());
            break;
        case ValueKind.Enum:
            this.SetValue(Convert.ToSByte(((EnumWrapper)other)
                .Value()));
            break;
        case ValueKind.Int:
            this.SetValue((sbyte)((IntValue)other)
                .Value());
            break;
        case ValueKind.Short:
            this.SetValue((sbyte)((ShortValue)other)
                .Value());
            break;
        case ValueKind.IntVariant:
            this.SetValue((sbyte)((IntVariant)other)
                .Value());
            break;
        case ValueKind.UShort:
            this.SetValue((sbyte)((UShortValue)other)
                .Value());
            break;
        case ValueKind.UInt:
            this.SetValue((sbyte)((UInt32Variant)other)
                .GetUInt());
            break;
        case ValueKind.Long:
            this.SetValue((sbyte)((LongVariant)other)
                .GetValue());
            break;
        case ValueKind.FloatValue:
            this.SetValue((sbyte)((FloatValue)other)
                .Value());
            break;
        case ValueKind.Object:
            this.SetValue(Convert.ToSByte(((ValueHolder)other)
                .GetValue()));
            break;
        case ValueKind.NativeInt:
            this.SetValue((sbyte)(int)((NativeIntHolder)other)
                .Value());
            break;
        case ValueKind.Float:
            this.SetValue((sbyte)((FloatHolder)other)
                .Value());
            break;
        case ValueKind.Double:
            this.SetValue((sbyte)((DoubleHolder)other)
                .Value());
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
