/*
 * Holds one long value within the TypedValueBase family. Apply converts any boxed object to long,
 * with separate cases for UInt64, Single and Double. Combine copies the value from another
 * TypedValueBase, picking the cast by that object's GetKind(), and it also passes the other
 * object's im() value to this instance's im(...). Clone builds a new LongVariant with the same
 * value and im() value.
 */
using BFDX_Common;
using System;

/// <summary>
/// 功能：数字量（整数型）
/// </summary>
internal sealed class LongVariant : TypedValueBase
{
    //为什么会存在该成员变量：为了存储整数型数据
    private long value;
    
    #region 公共方法
    /// <summary>
    /// 获取Number数值
    /// </summary>
    /// <returns></returns>
    public long GetValue()
    {
        return this.value;
    }

    /// <summary>
    /// 设置Number数值
    /// </summary>
    /// <param name="value"></param>
    public void SetValue(long value)
    {
        this.value = value;
    }

    /// <summary>
    /// 获取默认值
    /// </summary>
    public override Object GetObjectValue()
    {
        return (Object)this.GetValue();
    }
    /// <summary>
    /// 设置默认值
    /// </summary>
    /// <param name="value"></param>
    public override void Apply(Object value)
    {
        // A null argument fails at value.GetType() before any conversion takes place.
        switch (Type.GetTypeCode(value.GetType()))
        {
            case TypeCode.UInt64:

                // UInt64 values above long.MaxValue make Convert.ToInt64 throw OverflowException.
                this.SetValue(System.Convert.ToInt64((UInt64)value));
                break;

            case TypeCode.Single:
                // Convert.ToInt64 rounds to the nearest integer, with ties going to the even
                // number: 2.5 becomes 2 and 3.5 becomes 4. NaN or an out-of-range value throws
                // OverflowException.
                this.SetValue(System.Convert.ToInt64((Single)value));
                break;

            case TypeCode.Double:
                this.SetValue(System.Convert.ToInt64((Double)value));
                break;

            default:
                // Other types go through Convert.ToInt64: a string such as "42" is parsed to 42,
                // and a type it cannot convert throws.
                this.SetValue(System.Convert.ToInt64(value));
                break;
        }
    }
    #endregion

    /// <summary>
    /// 数值实例深度复制
    /// </summary>
    /// <returns></returns>
    public override TypedValueBase Clone()
    {
        // The copy is a separate instance, so later SetValue calls on either object do not affect
        // the other.
        LongVariant number = new LongVariant();
        number.SetValue(this.value);
        number.im(this.im());

        return number;
    }

    /// <summary>
    /// 获取数值类型
    /// </summary>
    /// <returns></returns>
    public override ValueKind GetKind()
    {
        return ValueKind.Number;
    }

    /// <summary>
    /// 数值实例复制
    /// </summary>
    /// <param name="parameter"></param>
    /// <returns></returns>
    public override TypedValueBase Combine(TypedValueBase parameter)
    {
        // The im(...) value is copied before the switch, so it has already changed if the kind
        // then turns out to be unsupported and the method throws.
        this.im(parameter.im());
        switch (parameter.GetKind())
        {
            case ValueKind.Boolean:
                this.SetValue(Convert.ToByte(((BoolHolder)parameter).aqs()));
                break;

            case ValueKind.Char:
                this.SetValue((((IntValue)parameter).ip()));
                break;

            case ValueKind.Decimal:
                this.SetValue(((ShortValue)parameter).Value());
                break;

            case ValueKind.Double:
                this.SetValue(((IntVariant)parameter).Value());
                break;

            case ValueKind.Int16:
                this.SetValue(((SByteVariant)parameter).GetValue());
                break;

            case ValueKind.Int32:
                this.SetValue(((UShortValue)parameter).Value());
                break;

            case ValueKind.Int64:
                this.SetValue(((UInt32Variant)parameter).GetUInt());
                break;

            case ValueKind.Number:
                this.SetValue(((LongVariant)parameter).GetValue());
                break;

            case ValueKind.Single:
                this.SetValue((long)((FloatValue)parameter).iy());
                break;

            case ValueKind.UInt16:
                this.SetValue(System.Convert.ToInt64(((EnumWrapper)parameter).bhp()));
                break;

            case ValueKind.UInt32:
                this.SetValue(System.Convert.ToInt64(((ValueHolder)parameter).GetValue()));
                break;

            case ValueKind.IntPtr:
                this.SetValue((((NativeIntHolder)parameter).Value()).ToInt64());
                break;

            case ValueKind.UIntPtr:
                this.SetValue((long)(((UIntPtrWrapper)parameter).GetPointer()).ToUInt64());
                break;

            case ValueKind.Byte:
                this.SetValue(((FloatHolder)parameter).cyh());
                break;

            case ValueKind.SByte:
                this.SetValue(((DoubleHolder)parameter).coy());
                break;

            case ValueKind.IntString:
            case ValueKind.None:
            case ValueKind.Object:
            case ValueKind.Ternary:
            case ValueKind.UnLimited:
            default:
                // Kinds without a numeric mapping here, including None, Object and IntString,
                // throw ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
        }
        // The method returns this same instance, not a copy.
        return this;
    }
}
