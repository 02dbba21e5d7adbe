/*
 * Wraps one boxed value type, or null, as a TypedValueBase, and both the constructor and SetValue
 * reject any other object. Value and Apply pass through GetValue and SetValue. Combine merges
 * another TypedValueBase into this one according to its Kind. When both sides hold non-null values
 * of the same non-primitive, non-enum type, it copies each field by reflection into the existing
 * box; otherwise it replaces the held value. Clone wraps a copy from RuntimeHelpers.GetObjectValue
 * and carries over im() as Combine does.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

internal sealed class BoxedValue : TypedValueBase
{
    public BoxedValue(object value)
    {
        // Null is allowed, but a string or any class instance throws ArgumentException with no
        // message.
        if ((value != null) && (!(value is ValueType)))
        {
            throw new ArgumentException();
        }
        this.me = value;
    }

    public object GetValue()
    {
        return this.me;
    }

    public void SetValue(object value)
    {
        if ((value != null) && (!(value is ValueType)))
        {
            throw new ArgumentException();
        }
        this.me = value;
    }

    public override object Value
    {
        get
        {
            return this.GetValue();
        }
    }

    public override void Apply(object value)
    {
        this.SetValue(value);
    }

    public override ValueKind Kind
    {
        get
        {
            return ValueKind.Boxed;
        }
    }

    public override TypedValueBase Combine(TypedValueBase other)
    {
        // im() is taken from other before merging, whatever other's Kind is.
        this.im(other.im());
        switch (other.Kind)
        {
            case ValueKind.Boxed:
                {
                    if (this.GetValue() != null)
                    {
                        object objOther = ((BoxedValue)other).GetValue();
                        Type  type      = this.GetValue().GetType();
                        if (objOther != null)
                        {
                            // For a value type, IsAssignableFrom holds only for the identical
                            // type, so only same-typed structs such as decimal or user structs
                            // reach the field copy.
                            if (!type.IsPrimitive && !type.IsEnum && type.IsAssignableFrom(objOther.GetType()))
                            {
                                FieldInfo[] fieldinfos = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | BindingFlags.GetField | BindingFlags.SetField);
                                foreach (FieldInfo info in fieldinfos)
                                {
                                    // The fields are written into the box this wrapper already
                                    // holds, so any other reference to that same box sees the
                                    // merged fields.
                                    info.SetValue(this.GetValue(), info.GetValue(objOther));
                                }
                                // This leaves the switch and skips the replacement below, so the
                                // original box object stays in place.
                                break;
                            }
                        }
                        // Reached for primitives, enums, differing types or a null incoming value,
                        // and the held value is simply replaced.
                        this.SetValue(objOther);
                    }
                    else
                    {
                        this.SetValue(((BoxedValue)other).GetValue());
                    }
                    break;
                }
            case ValueKind.Holder:
                {
                    this.SetValue(((ValueHolder)other).GetValue());
                    break;
                }
            case ValueKind.Object:
            default:
                {
                    // Any other kind goes through its Value property, and SetValue throws if that
                    // turns out to be a non-value-type object.
                    this.SetValue(other.Value);
                    break;
                }
        }
        return this;
    }

    public override TypedValueBase Clone()
    {
        // GetObjectValue returns a fresh boxed copy of a value type, so later reflective merges
        // into one wrapper's box do not touch the other.
        BoxedValue ins = new BoxedValue(RuntimeHelpers.GetObjectValue(this.me));
        ins.im(this.im());
        return ins;
    }
    

    #region 成员变量
    /// <summary>
    /// Holds the boxed value or null, and is never a reference-type instance.
    /// </summary>
    private Object me;
    #endregion

}
