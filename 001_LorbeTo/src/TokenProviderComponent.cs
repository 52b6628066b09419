/*
 * Looks up token details for an EVM contract address through a JSON API call and maps the reply to
 * a token response. The status check runs first. It stops the call for non-EVM addresses and for
 * networks whose settings give no token status. Next the request body, key and JSON type metadata
 * are prepared and the call is made. The callback then turns the returned token descriptor into
 * chain information, including flags derived from the descriptor's standard names.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class TokenProviderComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>,
    IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AddressRequest6, ValueTask<TokenResponse>>, ISupportApiHandlerComponent<ApiOwner, AddressRequest6>
{
    /// <summary>
    /// Asks the token lookup for the token of the request's contract address; an address off the
    /// EVM networks gets no token.
    /// </summary>
    public ValueTask<TokenResponse> TryInvoke(AddressRequest6 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var path = string.Empty;
        // A null status ends the call with a default result, and no request is sent.
        if (GetStatus(request, ref path) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        // The key and both JSON type infos come out of this call and are needed by InvokeAsync
        // just below.
        var body = GetContractAddress(request, out var apiKey, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, apiKey, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetTokenInfo(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ValueTask<TokenResponse> GetTokenInfo(ApiOwner owner, AddressRequest6 request, ApiResponse3<ApiResult4<TokenDescriptor>> response, IReadOnlyMetadataContext? context,
        CancellationToken cancellationToken)
    {
        var token = response.GetResult(null).Data;
        // The contract address fills both the second and third ChainInfo2 arguments, and a missing
        // priority becomes 0.
        return new ValueTask<TokenResponse>(new TokenResponse(new ChainInfo2(request.Address.Network, token.ContractAddress.Value, token.ContractAddress.Value,
            token.Symbol, token.Name, token.Decimals, token.Logo, token.Priority.GetValueOrDefault(), token.BuildStandardFlags())));
    }

    public AccountAddress GetContractAddress(AddressRequest6 request, out string apiKey, out JsonTypeInfo<JsonContainer<AccountAddress>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<TokenDescriptor>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        apiKey = "YOUR_API_KEY";
        requestTypeInfo = JsonContexts.GetDefault().AccountAddressContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().TokenDescriptorResponse;
        // The body carries only the request's address value.
        return new AccountAddress(request.Address.Value);
    }

    public ApiStatus? GetStatus(AddressRequest6 request, ref string path)
    {
        if (!ApiRequestChecks.IsEvmAddress(request))
            return null;
        // The status is read from the settings of the address's network.
        return request.Address.Network.GetSettings().TokenApiStatus;
    }

    public sealed class TokenDescriptor
    {
        [JsonConstructor]
        public TokenDescriptor(string name, AccountAddress contractAddress, string symbol, int decimals, string logo, string[] flags, int? priority)
        {
            // Name, symbol and logo must be present; the contract address, flags and priority are
            // not checked.
            Should.NotBeNull(name, nameof(name));
            Should.NotBeNull(symbol, nameof(symbol));
            Should.NotBeNull(logo, nameof(logo));
            Name = name;
            ContractAddress = contractAddress;
            Symbol = symbol;
            Decimals = decimals;
            Logo = logo;
            Flags = flags;
            Priority = priority;
        }

        public string Name { get; }

        public AccountAddress ContractAddress { get; }

        public string Symbol { get; }

        public int Decimals { get; }

        public string Logo { get; }

        public string[] Flags { get; }

        public int? Priority { get; }

        public EnumFlags<ItemFlags> BuildStandardFlags()
        {
            // Every result includes Token; each flag name that resolves is OR-ed in and unknown
            // names are skipped, so the names ERC20 and X give Token plus the ERC20 flag if that
            // name is defined.
            EnumFlags<ItemFlags> result = ItemFlags.Token;
            foreach (var name in Flags)
            {
                if (ItemFlags.TryGetByName(name, out var flag, true))
                    result |= flag;
            }

            return result;
        }
    }
}
