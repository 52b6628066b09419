/*
 * Handles signed beam claims against a GraphQL endpoint. TryInvoke first asks GetRequestStatus
 * whether the request qualifies and to build the endpoint URL. CreateClaimBeamArguments then
 * supplies the mutation text, JSON type info, flags and arguments. GraphQlCall.InvokeAsync sends
 * the call with ClaimBeamAsync as the response callback. That callback reports any error and stops
 * if no data came back; otherwise it polls the API once a second for up to twenty seconds and
 * returns the beam input matching the item found.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class BeamClaimComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, SignedBeamRequest, ValueTask<ApiResponse2?>>, ISupportApiHandlerComponent<ApiOwner, SignedBeamRequest>
{
    #region Fields

    /// <summary>
    /// The mutation's variables ($code, $account, $signature, $cryptoSignatureType,
    /// $extraSignatures) line up with the ClaimBeamArguments properties built in
    /// CreateClaimBeamArguments.
    /// </summary>
    private const string ClaimBeamQuery = "mutation ClaimBeam($code: String!, $account: String!, $signature: String!, $cryptoSignatureType: CryptoSignatureType!, $extraSignatures: [SignaturesInputType!]) { result: ClaimBeam(code: $code, account: $account, signature: $signature, cryptoSignatureType: $cryptoSignatureType, extraSignatures: $extraSignatures) }";

    #endregion

    #region Methods

    /// <summary>
    /// Sends the signed claim to the request's GraphQL API, then waits for the claimed asset; a
    /// request this component does not take gets no answer.
    /// </summary>
    public ValueTask<ApiResponse2?> TryInvoke(SignedBeamRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Starts empty and is filled through the ref parameter only when GetRequestStatus accepts
        // the request.
        var url = "";
        // A null status returns a default ValueTask, which completes with a null response and
        // makes no network call.
        if (GetRequestStatus(request, ref url) == null)
            return default;
        // Flags start empty; CreateClaimBeamArguments adds EnableBeam to them.
        var flags = default(EnumFlags<ApiFlags>);
        var arguments = CreateClaimBeamArguments(request, out var query, out var requestType, out var responseType, ref flags);
        return GraphQlCall.InvokeAsync(owner, url, query, arguments, requestType, responseType, flags,
            response => ClaimBeamAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? GetRequestStatus(SignedBeamRequest? request, ref string url)
    {
        // A request missing an address of type NetworkAddress, a base URL text or a signature
        // type is refused with null, meaning this component does not handle it.
        if (request is null || request.Address is not NetworkAddress || request.GetOptionalText() is null || request.GetContext() == ApiConstants.None)
        {
            return null;
        }

        // Trailing slashes are trimmed before joining, so a base text of "api/" gives
        // "api/graphql/beam" rather than a doubled separator.
        url = Path.Join(request.GetOptionalText().TrimEnd('/'), "/graphql/beam");
        return ApiStatus.Supported;
    }

    public async ValueTask<ApiResponse2?> ClaimBeamAsync(ApiOwner owner, SignedBeamRequest request, ApiResponse3<ApiResult4<bool?>> context, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // An error is shown to the user, with localized text replacing an empty message, but
        // handling goes on so any result data is still checked.
        if (context.TryGetErrorMessage(out var error))
        {
            var message = string.IsNullOrEmpty(error.Message) ? I18n.ClaimFailedRaw : error.Message;
            ErrorReporter.Show(ClaimRequestKey.Instance, ErrorSeverity.Error, message);
        }

        // Without result data the claim counts as not accepted, and no polling happens.
        if (context.GetResult(ClaimRequestKey.Instance).Data is null)
        {
            return null;
        }

        // This separate 20-second token limits only the polling window; the caller's token is
        // still passed to each SendAsync call.
        var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(20));
        while (!cancellationTokenSource.IsCancellationRequested)
        {
            // Each pass builds a fresh lookup from the base text, the beam code, the account and
            // the code's signature type.
            var claimInput = new NetworkApiRequest2(request.GetOptionalText(), request.BeamInfo.Code, request.Address, request.BeamInfo.GetCryptoSignatureType());
            var query = await ApiClient.SendAsync(owner, claimInput.GetText(), claimInput.Data, claimInput.GetAddress(), claimInput.GetId(), metadata, cancellationToken)
                .ConfigureAwait(false);
            // Both HasData and Data.HasValue must hold; otherwise the loop waits and tries again.
            if (query.HasData)
            {
                if (query.Data.HasValue)
                {
                    // With exactly one input, that input is returned without comparing ids.
                    if (request.BeamInfo.Inputs.Count == 1)
                    {
                        return request.BeamInfo.Inputs.FirstOrDefault();
                    }

                    // With several inputs, the one whose Id equals the returned Id wins. If none
                    // match, null is returned at once instead of retrying.
                    foreach (var input in request.BeamInfo.Inputs)
                    {
                        if (input.Id == query.Data.Value.Id)
                        {
                            return input;
                        }
                    }

                    return null;
                }
            }

            // The one-second delay runs on the 20-second token, so it ends early when the window
            // closes and the loop condition then exits.
            await ShellRefreshHelper.IgnoreCancellation(Task.Delay(1000, cancellationTokenSource.Token)).ConfigureAwait(false);
        }

        // Reached only when twenty seconds pass without a usable result.
        return null;
    }

    /// <summary>
    /// Fills every out value and adds EnableBeam to the caller's flags before building the
    /// arguments.
    /// </summary>
    public ClaimBeamArguments CreateClaimBeamArguments(SignedBeamRequest request, out string relativeUrl, out JsonTypeInfo<JsonContainer<ClaimBeamArguments>> queryTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> apiFlags)
    {
        apiFlags |= ApiFlags.EnableBeam;
        relativeUrl = ClaimBeamQuery;
        queryTypeInfo = JsonContexts.GetDefault().ClaimBeamQuery;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ClaimBeamResponse;

        // Stays null when the request has no attachments, leaving the optional extraSignatures
        // variable unset.
        SignatureInput[]? claimSignatureInput = null;
        if (request.GetAttachments() is not null)
        {
            claimSignatureInput = new SignatureInput[request.GetAttachments().Length];
            for (var i = 0; i < request.GetAttachments().Length; ++i)
            {
                var extraSigner = request.GetAttachments()[i];
                // Each attachment contributes its public key bytes, its signature and its platform
                // name. The name is upper-cased with the invariant culture, so the result does not
                // depend on the user's locale.
                claimSignatureInput[i] = new SignatureInput(((NetworkAddress)extraSigner.PublicKey).GetMemory(), extraSigner.Signature.AsMemory(),
                    extraSigner.Platform.Name.ToUpperInvariant().AsMemory());
            }
        }

        // TryInvoke reaches this point only after GetRequestStatus has confirmed that Address is a
        // NetworkAddress.
        var account = ((NetworkAddress)request.Address).GetMemory();
        return new ClaimBeamArguments(request.BeamInfo.Code, account, request.Signature.AsMemory(), request.GetContext().Name.ToUpperInvariant().AsMemory(), claimSignatureInput);
    }

    #endregion

    #region Types

    /// <summary>
    /// One extra signer's account bytes, signature and signature type, as sent in the
    /// extraSignatures list.
    /// </summary>
    public sealed class SignatureInput
    {
        [JsonConstructor]
        public SignatureInput(ReadOnlyMemory<byte> account, ReadOnlyMemory<char> signature, ReadOnlyMemory<char> cryptoSignatureType)
        {
            Account = account;
            Signature = signature;
            CryptoSignatureType = cryptoSignatureType;
        }

        public ReadOnlyMemory<byte> Account { get; }

        public ReadOnlyMemory<char> Signature { get; }

        public ReadOnlyMemory<char> CryptoSignatureType { get; }
    }

    /// <summary>
    /// Argument object for the ClaimBeam mutation; ExtraSignatures defaults to null when there are
    /// no extra signers.
    /// </summary>
    public sealed class ClaimBeamArguments
    {
        [JsonConstructor]
        public ClaimBeamArguments(ReadOnlyMemory<char> code, ReadOnlyMemory<byte> account, ReadOnlyMemory<char> signature, ReadOnlyMemory<char> cryptoSignatureType,
            SignatureInput[]? extraSignatures = null)
        {
            Code = code;
            Account = account;
            Signature = signature;
            CryptoSignatureType = cryptoSignatureType;
            ExtraSignatures = extraSignatures;
        }

        public ReadOnlyMemory<char> Code { get; }

        public ReadOnlyMemory<byte> Account { get; }

        public ReadOnlyMemory<char> Signature { get; }

        public ReadOnlyMemory<char> CryptoSignatureType { get; }

        public SignatureInput[]? ExtraSignatures { get; }
    }

    #endregion
}
