using VelvoTix.Enums.Interfaces;

namespace VelvoTix.Enums;

/// <summary>
/// A member of an open enumeration of TEnum, identified by Value. Registered members can be found
/// again by value or by name.
/// </summary>
public abstract class EnumBase<TEnum, TValue> : IEnum<TEnum>, IEquatable<TEnum?>
    where TEnum : EnumBase<TEnum, TValue>
    where TValue : IEquatable<TValue>
{
    private static readonly Dictionary<TValue, TEnum> Values = new();

    /// <summary>
    /// Members register when TEnum's static fields are set, which a lookup through this base type
    /// (TEnum.GetByName…) would not start by itself: the lookups run them first.
    /// </summary>
    static EnumBase() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TEnum).TypeHandle);

    protected EnumBase(TValue value, string? name = null, bool register = true)
    {
        Value = value;
        Name = name ?? value.ToString() ?? "";
        if (register)
        {
            lock (Values)
                Values[value] = (TEnum)this;
        }
    }

    public TValue Value { get; }

    public string Name { get; }

    public static TEnum[] GetAll()
    {
        lock (Values)
            return Values.Values.ToArray();
    }

    public static TEnum Get(TValue value)
    {
        if (!TryGet(value, out var result))
            throw new ArgumentException($"{typeof(TEnum).Name} has no member with the value {value}.", nameof(value));
        return result;
    }

    public static bool TryGet(TValue? value, out TEnum result)
    {
        if (value != null)
        {
            lock (Values)
            {
                if (Values.TryGetValue(value, out result!))
                    return true;
            }
        }

        result = null!;
        return false;
    }

    public static TEnum TryGet(TValue? value, TEnum defaultValue) => TryGet(value, out var result) ? result : defaultValue;

    public static TEnum GetByName(string name, bool ignoreCase = false)
    {
        if (!TryGetByName(name, out var result, ignoreCase))
            throw new ArgumentException($"{typeof(TEnum).Name} has no member named {name}.", nameof(name));
        return result;
    }

    public static bool TryGetByName(string? name, out TEnum result, bool ignoreCase = false)
    {
        if (name != null)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            lock (Values)
            {
                foreach (var item in Values.Values)
                {
                    if (string.Equals(item.Name, name, comparison))
                    {
                        result = item;
                        return true;
                    }
                }
            }
        }

        result = null!;
        return false;
    }

    public static TEnum TryGetByName(string? name, TEnum defaultValue, bool ignoreCase = false) => TryGetByName(name, out var result, ignoreCase) ? result : defaultValue;

    public bool Equals(TEnum? other) => other != null && Value.Equals(other.Value);

    public override bool Equals(object? obj) => obj is TEnum other && Equals(other);

    public override int GetHashCode() => Value.GetHashCode();

    public override string ToString() => Name;

    public static bool operator ==(EnumBase<TEnum, TValue>? left, EnumBase<TEnum, TValue>? right) =>
        ReferenceEquals(left, right) || left is not null && right is not null && left.Value.Equals(right.Value);

    public static bool operator !=(EnumBase<TEnum, TValue>? left, EnumBase<TEnum, TValue>? right) => !(left == right);
}
