/*
 * Verifies an account by posting a GraphQL mutation to an endpoint built from the request's Label.
 * TryInvoke first has GetEndpoint fill in the URL, then has CreateVerifyAccountBody set the flags,
 * mutation text, JSON type info and body. It passes ValidateRequest to GraphQlCall as the response
 * callback, which reports any error and turns the nullable result into a bool.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class VerifyAccountHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AddressRequest9, ValueTask<bool>>, ISupportApiHandlerComponent<ApiOwner, AddressRequest9>
{
    #region Methods

    /// <summary>
    /// Sends the verification to the GraphQL endpoint of the request's API and reads the answer.
    /// </summary>
    public ValueTask<bool> TryInvoke(AddressRequest9 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var url = "";
        // The status GetEndpoint returns is not used here; only the url it writes matters.
        // Example: a Label of "X" gives "X/graphql".
        GetEndpoint(request, ref url);
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateVerifyAccountBody(request, out var query, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return GraphQlCall.InvokeAsync(owner, url, query, body, requestTypeInfo, responseTypeInfo, flags,
            response => ValidateRequest(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus GetEndpoint(AddressRequest9 request, ref string url)
    {
        url = request.Label + "/graphql";
        return ApiStatus.Graphql;
    }

    public ValueTask<bool> ValidateRequest(ApiOwner owner, AddressRequest9 request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (response.TryGetError(out CacheToken error))
        {
            // An error whose message is null or empty is reported with the localized fallback text
            // instead.
            var message = string.IsNullOrEmpty(error.Message) ? I18n.ValidationErrorRaw : error.Message;
            ErrorReporter.Report(ClaimRequestKey.VerifyAccount, ErrorSeverity.Error, message);
        }

        // Runs whether or not an error was reported; a null result value becomes false.
        return new ValueTask<bool>(response.GetResult(ClaimRequestKey.VerifyAccount).Value.GetValueOrDefault());
    }

    public VerifyAccountBody CreateVerifyAccountBody(AddressRequest9 request, out string query, out JsonTypeInfo<JsonContainer<VerifyAccountBody>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // IgnoreHeaders is the flag WalletHeaderHandler checks before adding its wallet headers;
        // the mutation aliases its field as result.
        flags |= ApiFlags.Graphql | ApiFlags.IgnoreHeaders;
        query =
            "mutation VerifyAccount($verificationId: String!, $signature: String!, $address: String!, $cryptoSignatureType: CryptoSignatureType!) { result: VerifyAccount(verificationId: $verificationId, signature: $signature, account: $address, cryptoSignatureType: $cryptoSignatureType) }";
        requestTypeInfo = JsonContexts.GetDefault().VerifyAccountBody;
        responseTypeInfo = JsonTypeRegistry.GetDefault().NullableBoolResponse;
        // Arguments follow the constructor's order: Address.Value as address, the address text as
        // verificationId, the address bytes as signature, and the options name uppercased with the
        // invariant culture, so the device's culture cannot change it.
        return new VerifyAccountBody(request.Address.Value, request.GetAddressText(), request.GetAddressBytes(), request.Options.Name.ToUpperInvariant());
    }

    #endregion

    #region Nested types

    public sealed class VerifyAccountBody
    {
        public readonly ReadOnlyMemory<char> VerificationId;
        public readonly ReadOnlyMemory<byte> Signature;
        public readonly string Address;
        public readonly string Type;

        [JsonConstructor]
        public VerifyAccountBody(string address, ReadOnlyMemory<char> verificationId, ReadOnlyMemory<byte> signature, string type)
        {
            Address = address;
            VerificationId = verificationId;
            Signature = signature;
            Type = type;
        }
    }

    #endregion
}
