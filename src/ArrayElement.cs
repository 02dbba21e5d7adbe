/*
 * Lets one element of an array act as a settable value: the array and an index vector pick the
 * element, and the Value property reads or writes it in place. Clone and CopyFrom copy the array
 * and index references, not their contents. So every copy reads and writes the same element of the
 * same array.
 */
using System;

internal sealed class ArrayElement : ValueContainerBase
{
    private Array arrc;
    private int[] index;

    public Array GetArray()
    {
        Array arr = this.arrc;
        return arr;
    }

    public void SetArray(Array value)
    {
        this.arrc = value;
    }

    public int[] GetIndices()
    {
        int[] index = this.index;
        return index;
    }

    public void SetIndices(int[] value)
    {
        this.index = value;
    }

    public override object Value
    {
        get
        {
            Array a = GetArray();
            // Array.GetValue with an index vector needs one index per array dimension; a wrong
            // count or an out-of-range index throws.
            object result = a.GetValue(GetIndices());
            return result;
        }
        set
        {
            Array a = GetArray();
            object value2 = value;
            a.SetValue(value2, GetIndices());
        }
    }

    public override TypedValueBase Clone()
    {
        // The clone refers to the same array and index array instances, so writes through either
        // object change the same element.
        ArrayElement copy = new ArrayElement();
        copy.SetArray(GetArray());
        copy.SetIndices(GetIndices());
        copy.ItemType = ItemType;
        copy.Text = Text;
        return copy;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.ArrayElement;
    }

    public override TypedValueBase CopyFrom(TypedValueBase a)
    {
        this.Text = a.Text;
        ValueKind kind = a.GetKind();
        // Only another array element can be copied; Text is assigned before this check.
        if (kind != ValueKind.ArrayElement)
        {
            throw new ArgumentOutOfRangeException();
        }
        ArrayElement other = (ArrayElement)a;
        this.SetArray(other.GetArray());
        this.SetIndices(other.GetIndices());
        this.ItemType = other.ItemType;
        return this;
    }

    public override bool IsCompatibleWith(ValueContainerBase other)
    {
        // The other container must be an ArrayElement or this cast throws. Two elements match only
        // when they point to the very same array instance and ArrayHelper.AreEqual accepts their
        // index arrays.
        ArrayElement element = (ArrayElement)other;
        return (object)this.GetArray() == (object)element.GetArray() && ArrayHelper.AreEqual(this.GetIndices(), element.GetIndices());
    }
}
