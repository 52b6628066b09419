using VelvoTix.Enums;
using VelvoTix.Enums.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// True when the flag is in the set.
    /// </summary>
    public static bool HasFlag<TEnum, TValue>(this EnumFlags<TEnum> flags, TEnum flag) where TEnum : FlagsEnumBase<TEnum, TValue> where TValue : IEquatable<TValue> =>
        (flags.Flags & flag.Flag) == flag.Flag;

    /// <summary>
    /// True when the flag is in the set; the form that names only the enumeration.
    /// </summary>
    public static bool HasFlag<TEnum>(this EnumFlags<TEnum> flags, TEnum flag) where TEnum : class, IFlagsEnum =>
        (flags.Flags & flag.Flag) == flag.Flag;
}
