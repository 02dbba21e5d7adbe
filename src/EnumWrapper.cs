/*
 * Wraps a non-null Enum as a TypedValueBase, and throws ArgumentException for null.
 */
using System;

using AppConfig.Model;
using BFDX;

internal sealed class EnumWrapper : TypedValueBase
{
    private Enum value;

    public EnumWrapper(Enum enumValue)
    {
        if (enumValue == null)
        {
            throw new ArgumentException();
        }
        value = enumValue;
    }
}
