using System.Runtime.InteropServices;
using VelvoTix.Enums.Interfaces;

namespace VelvoTix.Enums;

/// <summary>
/// A set of flags of the flags enumeration T, held as the bits of a long.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct EnumFlags<T> : IEquatable<EnumFlags<T>>
{
    public EnumFlags(long flags)
    {
        Flags = flags;
    }

    public long Flags { get; private set; }

    public readonly bool IsEmpty => Flags == 0;

    /// <summary>
    /// True when every flag of the given set is in this set.
    /// </summary>
    public readonly bool HasFlag(EnumFlags<T> flags) => (Flags & flags.Flags) == flags.Flags;

    public readonly bool HasAnyFlags(EnumFlags<T> flags) => (Flags & flags.Flags) != 0;

    public void SetFlag(EnumFlags<T> flags) => Flags |= flags.Flags;

    public void ClearFlag(EnumFlags<T> flags) => Flags &= ~flags.Flags;

    public readonly EnumFlags<T> SetFlag(EnumFlags<T> flags, bool value) => value ? new EnumFlags<T>(Flags | flags.Flags) : new EnumFlags<T>(Flags & ~flags.Flags);

    public readonly EnumFlags<T> RemoveFlags(EnumFlags<T> flags) => new(Flags & ~flags.Flags);

    public readonly bool Equals(EnumFlags<T> other) => Flags == other.Flags;

    public override readonly bool Equals(object? obj) => obj is EnumFlags<T> other && Equals(other);

    public override readonly int GetHashCode() => Flags.GetHashCode();

    public override readonly string ToString() => Flags.ToString();

    public static implicit operator EnumFlags<T>(T? value) => value == null ? default : new EnumFlags<T>(((IFlagsEnum)value).Flag);

    public static EnumFlags<T> operator |(EnumFlags<T> left, EnumFlags<T> right) => new(left.Flags | right.Flags);

    public static EnumFlags<T> operator &(EnumFlags<T> left, EnumFlags<T> right) => new(left.Flags & right.Flags);

    public static EnumFlags<T> operator ~(EnumFlags<T> value) => new(~value.Flags);

    public static bool operator ==(EnumFlags<T> left, EnumFlags<T> right) => left.Flags == right.Flags;

    public static bool operator !=(EnumFlags<T> left, EnumFlags<T> right) => left.Flags != right.Flags;
}
