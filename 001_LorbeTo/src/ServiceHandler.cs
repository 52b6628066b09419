/*
 * Turns the wallet API's reply about an external service into a ServiceStatus. TryInvoke reads the
 * ServiceState from the response and maps its status text onto a ServiceStatusKind by name. It
 * then flattens the optional service metadata into the result and attaches the request's Id.
 * GetStatus reports the default status for every request, so no request is refused on network
 * grounds. The nested classes describe the JSON, each property bound to its camelCase name.
 */
using System;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ServiceHandler : IApiHandlerComponent<ApiOwner>
{
    public ApiStatus GetStatus(ExternalRequest request, ref string message) => ApiStatus.Default;

    public ValueTask<ServiceStatus> TryInvoke(ApiOwner owner, ExternalRequest request,
        ApiResponse3<ApiResult4<ServiceState>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // No awaiting happens here; the result is wrapped in a completed ValueTask.
        var state = response.Wait(null).Data;
        // A missing status is passed to GetByName as the empty string rather than null.
        var status = EnumBase<ServiceStatusKind, int>.GetByName(state.Status ?? "", true);
        // When serviceMetadata is absent, the title, description, url and icon url all come out
        // null.
        var serviceMetadata = state.Metadata;
        return new ValueTask<ServiceStatus>(new ServiceStatus(request.Id, status, state.Service, serviceMetadata?.Title,
            serviceMetadata?.Description, serviceMetadata?.Url, serviceMetadata?.IconUrl, state.ExpiresAt, state.Error));
    }

    public sealed class AddressEntry
    {
        public AddressEntry(string name, string address)
        {
            Name = name;
            Address = address;
        }

        [JsonPropertyName("name")]
        public string Name { get; }

        [JsonPropertyName("address")]
        public string Address { get; }
    }

    /// <summary>
    /// Session reply listing the named addresses tied to a wallet user. Its properties have no
    /// setters and are filled only through the constructor.
    /// </summary>
    public sealed class WalletSession
    {
        public WalletSession(string sessionId, AddressEntry[] addresses, string walletUserId)
        {
            SessionId = sessionId;
            Addresses = addresses;
            WalletUserId = walletUserId;
        }

        [JsonPropertyName("sessionId")]
        public string SessionId { get; }

        [JsonPropertyName("addresses")]
        public AddressEntry[] Addresses { get; }

        [JsonPropertyName("walletUserId")]
        public string WalletUserId { get; }
    }

    /// <summary>
    /// Each field is optional, and one missing from the JSON stays null.
    /// </summary>
    public sealed class ServiceState
    {
        [JsonPropertyName("status")]
        public string? Status { get; init; }

        [JsonPropertyName("service")]
        public string? Service { get; init; }

        [JsonPropertyName("serviceMetadata")]
        public ServiceMetadata? Metadata { get; init; }

        [JsonPropertyName("expiresAt")]
        public DateTime? ExpiresAt { get; init; }

        [JsonPropertyName("error")]
        public string? Error { get; init; }
    }

    public sealed class ServiceMetadata
    {
        [JsonPropertyName("title")]
        public string? Title { get; init; }

        [JsonPropertyName("description")]
        public string? Description { get; init; }

        [JsonPropertyName("url")]
        public string? Url { get; init; }

        [JsonPropertyName("iconUrl")]
        public string? IconUrl { get; init; }
    }
}
