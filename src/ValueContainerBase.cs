/*
 * Abstract base that stores an element Type and leaves value access and compatibility checks
 * against other containers to subclasses.
 */
using System;

internal abstract class ValueContainerBase : IValueHolder
{
	private Type itemType;

	public abstract object Value();

	public abstract void Value(object value);

	public abstract bool IsCompatibleWith(ValueContainerBase other);

	public Type ItemType()
	{
		return itemType;
	}

	public void ItemType(Type value)
	{
		itemType = value;
	}
}
