using System.Collections.Generic;

// Small types that the obfuscator runtime's self-contained pieces name (TypeSignatureHelper,
// LinkStatus, FlagMasks); their engine half is not in the repository.

internal sealed class HistoryStack<T> : Stack<T>
{
}

internal enum ModifierKind
{
    Array,
    ByRef,
    Pointer
}

internal struct TypeModifier
{
    public ModifierKind Kind;
    public int Rank;
}

/// <summary>The handler kind of an exception clause (LinkStatus).</summary>
internal enum ConnectionHandle
{
}

/// <summary>The token-type flags in the high byte of a metadata token (FlagMasks).</summary>
internal enum AlarmKind
{
}
