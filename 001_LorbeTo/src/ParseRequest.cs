/*
 * Request to parse address text, optionally for a given network, set of address types and address
 * info. It serves both address parsing, answered with a list of addresses, and a BalanceService
 * lookup, answered with pairs of a string and a ComponentTarget. The With methods create changed
 * copies rather than altering the request.
 */
using VelvoTix.Enums;
using System;

internal sealed partial class ParseRequest : ApiRequestBase, BaseAddressRequest, VelvoTix.Api.Interfaces.IApiRequestBase<ApiContext, ParseRequest, System.Threading.Tasks.ValueTask<VelvoTix.Collections.PooledReadOnlyList<Address>>>,
    VelvoTix.Api.Interfaces.IApiRequestBase<BalanceService, ParseRequest, System.Threading.Tasks.ValueTask<VelvoTix.Collections.ItemOrIReadOnlyCollection<(string, ComponentTarget)>>>
{
    internal readonly ReadOnlyMemory<char> Text;
    internal readonly AddressInfo? Info;

    /// <summary>
    /// The string form wraps the text with AsMemory, without copying the characters.
    /// </summary>
    public ParseRequest(string text, Network2? network = null, EnumFlags<AddressType> kind = default, AddressInfo? info = null,
        EnumFlags<RequestFlags> options = default)
        : this(text.AsMemory(), network, kind, info, options)
    {
    }

    public ParseRequest(ReadOnlyMemory<char> text, Network2? network = null, EnumFlags<AddressType> kind = default,
        AddressInfo? info = null, EnumFlags<RequestFlags> options = default)
    {
        Text = text;
        Options = options;
        Network = network;
        Kind = kind;
        Info = info;
    }

    public Network2? Network { get; }

    public EnumFlags<RequestFlags> Options { get; }

    public EnumFlags<AddressType> Kind { get; }

    /// <summary>
    /// Exposes the requested address types through the interface; a default Kind has no flag set.
    /// </summary>
    EnumFlags<AddressType> BaseAddressRequest.GetAddressTypes() => Kind;

    /// <summary>The text under the name the name resolver reads.</summary>
    public ReadOnlyMemory<char> AddressOrCollection => Text;

    /// <summary>The address info under the name the name resolver reads.</summary>
    public AddressInfo? Size => Info;

    /// <summary>
    /// Both With copies keep Kind and Info but not Options, so a copy always has default flags.
    /// </summary>
    public ParseRequest WithText(ReadOnlyMemory<char> text) => new(text, Network, Kind, Info, default);

    public ParseRequest WithNetwork(Network2 network) => new(Text, network, Kind, Info, default);
}
