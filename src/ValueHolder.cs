/*
 * Holds a single value of any object type as a node with kind Object. Combine and Clone copy both
 * the value and the transmit code.
 */
using AppConfig.Model;

/// <summary>
/// 保存任意对象值的节点
/// </summary>
internal sealed class ValueHolder : TypedValueBase
{
    private object value;
    public object GetValue()
    {
        return value;
    }

    public void SetValue(object value)
    {
        this.value = value;
    }

    public override object GetContent()
    {
        return GetValue();
    }
    public override void Apply(object value)
    {
        SetValue(value);
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Object;
    }

    public override TypedValueBase Combine(TypedValueBase element)
    {
        // This node takes on the element's transmit code and content and returns itself, not a new
        // node.
        TransmitCode(element.TransmitCode());//鏡像参数拷贝
        SetValue(element.GetContent());
        return this;
    }

    public override TypedValueBase Clone()
    {
        ValueHolder item = new ValueHolder();
        // The new holder shares the same value object; the value is not deep-copied.
        item.SetValue(this.value);
        item.TransmitCode(TransmitCode());//鏡像参数拷贝
        return item;
    }
}
