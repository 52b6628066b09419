// The app's files also name ItemKey ItemKey4: one type under two names.
global using ItemKey4 = ItemKey;

/// <summary>
/// Identifies an item (a coin, a token, a pool…) inside a scope, usually the id of its network.
/// </summary>
internal readonly partial struct ItemKey : IEquatable<ItemKey>
{
    public ItemKey(string value, string scope)
    {
        Value = value;
        Scope = scope;
    }

    public ItemKey(string value, Network2 network) : this(value, network.Id)
    {
    }

    public string Value { get; }

    public string Scope { get; }

    /// <summary>The item's own id (Value), as the activity history reads it.</summary>
    public string Id => Value;

    public bool IsEmpty => Value == null;

    public bool Equals(ItemKey other) => string.Equals(Value, other.Value, StringComparison.Ordinal) && string.Equals(Scope, other.Scope, StringComparison.Ordinal);

    public override bool Equals(object? obj) => obj is ItemKey other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(Value, Scope);

    public static bool operator ==(ItemKey left, ItemKey right) => left.Equals(right);

    public static bool operator !=(ItemKey left, ItemKey right) => !left.Equals(right);

    public override string ToString() => Scope + ":" + Value;

    /// <summary>The item's own id (Value), as the API calls a currency's code.</summary>
    public string Code => Value;
}
