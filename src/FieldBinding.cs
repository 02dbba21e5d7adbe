using System;
using System.Collections.Generic;
using System.Reflection;

#region FieldBinding
internal sealed class FieldBinding : IValueHolder
{
	private object boundValue;

	private FieldInfo boundField;

	public object GetBoundValue()
	{
		return this.boundValue;
	}

	public void SetBoundValue(object value)
	{
		this.boundValue = value;
	}

	public FieldInfo GetBoundField()
	{
		return this.boundField;
	}

	public void SetBoundField(FieldInfo field)
	{
		this.boundField = field;
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.Field;
		}
	}

	public override TypedValueBase CopyFrom(TypedValueBase source)
	{
		this.SetTag(source.GetTag());
		ValueKind kind = source.Kind;
		if (kind == ValueKind.Field)
		{
			this.SetBoundValue(((FieldBinding)source).GetBoundValue());
			this.SetBoundField(((FieldBinding)source).GetBoundField());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override TypedValueBase Clone()
	{
		FieldBinding copy = new FieldBinding();
		copy.SetBoundValue(this.boundValue);
		copy.SetBoundField(this.boundField);
		copy.SetTag(this.GetTag());
		return copy;
	}
}
#endregion
