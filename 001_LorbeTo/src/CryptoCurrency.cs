/*
 * Describes one crypto coin on a given network, with its symbol, name, decimal precision, icon,
 * priority and flags. Its identity is an ItemKey built from the coin id and the network id. That
 * key drives hashing and the cached string id. Equality with other coins is delegated to
 * ApiRequestChecks.AreEqual.
 */
using System;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;

internal class CryptoCurrency : Coin, ApiItemKey, IHasName, IHasDisplayInfo, IDisplayable, IHasId<string>, IHasPriority, INetworkRequest, IWrapper<Network2>,
    IHasId<ItemKey>, IEquatable<Coin>, IWrapper<Coin>
{
    private readonly string _id;
    private readonly string _icon;
    private readonly int _decimals;
    private string? _stringId;

    public CryptoCurrency(Network2 network, string id, string symbol, string name, int decimals, string icon, int priority, EnumFlags<ItemFlags> flags)
    {
        Should.NotBeNull(network, "network");
        Should.NotBeNull(id, "id");
        Should.NotBeNull(symbol, "symbol");
        Should.NotBeNull(name, "name");
        Symbol = symbol;
        _decimals = decimals;
        Name = name;
        _icon = icon;
        _id = id;
        Priority = priority;
        Network = network;
        Flags = flags;
    }

    /// <summary>
    /// Built anew on each read from the raw id and the network's id, so two coins that differ only
    /// by network get different keys.
    /// </summary>
    public ItemKey Id => new(_id, Network.Id);

    public EnumFlags<ItemFlags> Flags { get; set; }

    public string CurrencySymbol
    {
        get
        {
            // Only the ids bitcoin and ethereum map to a special glyph; any other id falls back to
            // Symbol.
            if (_id == "bitcoin")
                return "฿";
            if (_id == "ethereum")
                return "Ξ";
            return Symbol;
        }
    }

    public Network2 Network { get; }

    public Icon2 Icon => (Icon2)_icon;

    public string Name { get; }

    public int Priority { get; }

    public string Symbol { get; }

    /// <summary>
    /// Computed from Id on first use and then reused, since both parts of the key are set once in
    /// the constructor.
    /// </summary>
    string IHasId<string>.Id => _stringId ??= Id.ToString();

    public CurrencyKind GetKind()
    {
        return CurrencyKind.Crypto;
    }

    public int GetDecimals()
    {
        return _decimals;
    }

    public override string ToString() => Name;

    public override bool Equals(object? obj)
    {
        if (obj == null)
            return false;
        if (ReferenceEquals(this, obj))
            return true;
        return obj is Coin coin && Equals(coin);
    }

    public override int GetHashCode() => Id.GetHashCode();

    public bool Equals(Coin? other) => ApiRequestChecks.AreEqual(this, other);
}
