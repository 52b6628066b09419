/*
 * Describes a token bound to a contract address on a supported network and converts it to and from
 * ItemDescriptor config snapshots. A fixed, case-insensitive table of addresses can replace the
 * symbol given to the constructor.
 */
using System;
using System.Collections.Generic;
using VelvoTix;
using VelvoTix.Enums;
using VelvoTix.Extensions;

internal sealed class ChainInfo2 : CryptoCurrency
{
    private static readonly Dictionary<string, string> KnownSymbols;
    private readonly string _address;

    static ChainInfo2()
    {
        // Lookups ignore case, so a mixed-case form of the listed address maps to the same symbol.
        KnownSymbols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "0x0000000000000000000000000000000000001010", "matic" } };
    }

    public ChainInfo2(Network2 source, string symbol, string address, string name, string? description, int gasDecimals, string gasSymbol, int balanceDecimals, EnumFlags<ItemFlags> flags)
        : base(source, System.Collections.Generic.CollectionExtensions.GetValueOrDefault(KnownSymbols, address ?? string.Empty, symbol), name, description, gasDecimals, gasSymbol, balanceDecimals, flags)
    {
        Should.BeValid(ApiRequestChecks.IsSupportedNetwork(source), "network");
        Should.NotBeNull(address, "address");
        _address = address;
        // Every instance gets ItemFlags.oip on top of the flags it was given.
        Flags |= ItemFlags.oip;
    }

    public string Address => _address;

    public static ChainInfo2 FromConfig(Network2 source, ItemDescriptor snapshot)
    {
        return new ChainInfo2(source, snapshot.Key.Value, snapshot.Metadata, snapshot.Symbol, snapshot.NativeName, snapshot.Decimals, snapshot.Icon, snapshot.Priority, new EnumFlags<ItemFlags>(snapshot.Flags));
    }

    public ItemDescriptor ToConfig(string source)
    {
        return new ItemDescriptor(source, Id, Symbol, GetDecimals(), Name, (string)Icon.Url, Priority, Flags.Value(), Address);
    }
}
