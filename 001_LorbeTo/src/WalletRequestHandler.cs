/*
 * Sends an address with a wallet code and a confirmation code to the wallet API and reports
 * whether it was confirmed. GetStatus is checked first: with neither code there is no call and the
 * answer is false. IsConfirmedAsync turns the nullable response into a bool and returns false for
 * any response that carries a cache token.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class WalletRequestHandler : IApiHandlerComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, WalletConfirmationRequest, ValueTask<bool>>, ISupportApiHandlerComponent<ApiOwner, WalletConfirmationRequest>
{
    /// <summary>
    /// Asks the wallet API to confirm the request's address with its codes; a request with neither
    /// code is not taken: no call, and false.
    /// </summary>
    public ValueTask<bool> TryInvoke(WalletConfirmationRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only passed by ref to satisfy GetStatus, which never writes it.
        string message = null!;
        // default(ValueTask<bool>) is a completed false.
        if (GetStatus(request, ref message) == null)
            return default;
        // Left empty, since GetConfirmationRequest does not change it.
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetConfirmationRequest(request, out var id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => IsConfirmedAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    /// <summary>
    /// Returns Authorized when at least one of the two codes is present, and null when both are
    /// absent.
    /// </summary>
    public ApiStatus? GetStatus(WalletConfirmationRequest request, ref string message)
    {
        if (!ApiRequestChecks.HasWalletCode(request) && !ApiRequestChecks.HasConfirmationCode(request))
            return null;
        return ApiStatus.Authorized;
    }

    public ValueTask<bool> IsConfirmedAsync(ApiOwner owner, WalletConfirmationRequest request, ApiResponse3<ApiResult4<bool?>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A null Data counts as not confirmed.
        var value = response.Result.Data;
        // Data true with no cache token gives true. Any response with a cache token gives false,
        // whatever its Data.
        if (!response.TryGetCacheToken(out CacheToken _))
            return new ValueTask<bool>(value.HasValue && value.Value);
        return new ValueTask<bool>(false);
    }

    /// <summary>
    /// The endpoint id is a fixed constant. The address must be a NetworkAddress, or the cast
    /// throws InvalidCastException. Both codes are sent as they are, so one of them may be empty or
    /// null.
    /// </summary>
    public WalletConfirmation GetConfirmationRequest(WalletConfirmationRequest request, out string id, out JsonTypeInfo<JsonContainer<WalletConfirmation>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        id = "6da3b42a-e372-4e52-8534-772cf7b177de";
        requestTypeInfo = JsonContexts.GetDefault().WalletConfirmationContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().NullableBooleanResponse;
        return new WalletConfirmation(((NetworkAddress)request.Address).GetMemory(), request.WalletCode, request.ConfirmationCode);
    }

    #region Json Definitions

    /// <summary>
    /// The request body: the address as raw bytes together with both codes.
    /// </summary>
    public sealed class WalletConfirmation
    {
        [JsonConstructor]
        public WalletConfirmation(ReadOnlyMemory<byte> address, string walletCode, string confirmationCode)
        {
            Address = address;
            WalletCode = walletCode;
            ConfirmationCode = confirmationCode;
        }

        public ReadOnlyMemory<byte> Address { get; }

        public string WalletCode { get; }

        public string ConfirmationCode { get; }
    }

    #endregion
}
