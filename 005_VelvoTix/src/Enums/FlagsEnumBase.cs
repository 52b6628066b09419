using VelvoTix.Enums.Interfaces;

namespace VelvoTix.Enums;

/// <summary>
/// A member of an open flags enumeration: it stands for the bits of Flag, and members combine with
/// | into an EnumFlags set.
/// </summary>
public abstract class FlagsEnumBase<TEnum, TValue> : EnumBase<TEnum, TValue>, IFlagsEnum
    where TEnum : FlagsEnumBase<TEnum, TValue>
    where TValue : IEquatable<TValue>
{
    private static int _nextBit;

    protected FlagsEnumBase(TValue value, long flag, string? name = null, bool register = true) : base(value, name, register)
    {
        Flag = flag;
    }

    public long Flag { get; }

    /// <summary>
    /// The next unused bit of this enumeration, starting from 1.
    /// </summary>
    protected static long NextFlag()
    {
        var bit = Interlocked.Increment(ref _nextBit) - 1;
        if (bit > 62)
            throw new InvalidOperationException($"{typeof(TEnum).Name} has no free flag left.");
        return 1L << bit;
    }

    public static EnumFlags<TEnum> operator |(FlagsEnumBase<TEnum, TValue> left, FlagsEnumBase<TEnum, TValue> right) => new(left.Flag | right.Flag);

    public static implicit operator EnumFlags<TEnum>(FlagsEnumBase<TEnum, TValue>? value) => value == null ? default : new EnumFlags<TEnum>(value.Flag);
}
