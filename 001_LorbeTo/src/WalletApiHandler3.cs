/*
 * Routes wallet-session API requests for the host application, with one TryInvoke overload for
 * each request type it handles. It classifies requests by JSON-RPC method name, turns incoming
 * connection URIs into deferred actions, and forwards address, signing and transaction work to
 * ApiClient. Several handlers first await bgzs with the caller's metadata and then query or update
 * the object it returns. The only shared state is the three static, read-only method-name sets at
 * the end of the class, so the handlers need no call order between them.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Numerics;
using System.Text;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

[SuppressMessage("ReSharper", "InconsistentNaming")]
internal sealed partial class WalletApiHandler3 : IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest>>,
    IApiHandlerComponent<ApiContext, ChainRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiContext, AddressRequest13, ValueTask<string>>,
    IApiHandlerComponent<ApiContext, ApprovalRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiContext, NetworkRequest4, ValueTask<ApiResponse4>>,
    IApiHandlerComponent<ApiContext, AccountRequest2, ValueTask<Address>>,
    IApiHandlerComponent<ApiContext, SignatureRequest, ValueTask<string>>,
    IApiHandlerComponent<ApiContext, MessageRequest, ValueTask<string>>,
    IApiHandlerComponent<ApiContext, SignRequest, ValueTask<SignatureResult>>,
    IApiHandlerComponent<ApiContext, TransactionRequest2, RequestResult>,
    IApiHandlerComponent<ApiContext, ConfirmRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiContext, ConnectRequest, Task>,
    IApiHandlerComponent<ApiContext, HeadersRequest, ValueTask<PooledReadOnlyList<HeaderEntry>>>
{
    /// <summary>
    /// Copies every key/value pair from the awaited collection into HeaderEntry items. The
    /// collection is disposed when the method exits, so the entries are built from its pairs before
    /// returning.
    /// </summary>
    public async ValueTask<PooledReadOnlyList<HeaderEntry>> TryInvoke(HeadersRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var info = await bgzs(metadata, cancellationToken).ConfigureAwait(false);
        using var wallet = await info.__nf08da90f391411d15b3a60ac(cancellationToken).ConfigureAwait(false);
        // Pre-sized with the source Count, so the copy loop below adds exactly that many entries.
        var list = new PooledItemOrList<HeaderEntry>(wallet.Count);
        using var enumerator = wallet.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var pair = enumerator.Current;
            list.Add(new HeaderEntry(pair.Key, pair.Value));
        }

        return list;
    }

    public async ValueTask<bool?> TryInvoke(ConfirmRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var info = await bgzs(metadata, cancellationToken).ConfigureAwait(false);
        return await info.__ncdffb3699559a75a0e817a10(request.bizg(), cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<bool?> TryInvoke(ApprovalRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var info = await bgzs(metadata, cancellationToken).ConfigureAwait(false);
        var status = await info.__ncdffb3699559a75a0e817a10(request.Address, cancellationToken).ConfigureAwait(false);
        // Inverts the lookup result, and null counts as "not true": true gives false, while false
        // or null gives true.
        return status != true;
    }

    public RequestResult TryInvoke(TransactionRequest2 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A null Method becomes the empty string, which no set contains, so it falls through to
        // SigningRequest. "eth_sendTransaction" gives TransactionRequest and "personal_sign" gives
        // SigningRequest. The raw Method, possibly null, is passed on unchanged.
        return new RequestResult(TransactionMethods.Contains(request.hgb().Method ?? string.Empty) ? I18n.TransactionRequest : I18n.SigningRequest, request.hgb().Method);
    }

    public ValueTask<bool?> TryInvoke(ChainRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Substrate networks are checked only against the Polkadot method set. Every other network
        // must pass IsSupportedNetwork and also use a method from the Ethereum set.
        if (ApiRequestChecks.IsSubstrateNetwork(request.mau()))
            return new ValueTask<bool?>(PolkadotSigningMethods.Contains(request.mav()));

        return new ValueTask<bool?>(ApiRequestChecks.IsSupportedNetwork(request.mau()) && EthereumSigningMethods.Contains(request.mav()));
    }

    public async Task TryInvoke(ConnectRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var registry = await bgzs(metadata, cancellationToken).ConfigureAwait(false);
        // The first awaited check decides the branch: a true result takes the one-argument call,
        // and anything else takes the call that also passes isb.
        if (await registry.__ncdffb3699559a75a0e817a10(request.isc(), cancellationToken).ConfigureAwait(false))
            await registry.__nd366854654b041c543693080(request.isc(), cancellationToken).ConfigureAwait(false);
        else
            await registry.__n8157d46c26dfea4e8a0eb7bf(request.isc(), request.isb(), cancellationToken).ConfigureAwait(false);
    }

    public ValueTask<ISectionApiRequest> TryInvoke(ApiRequest2 request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var uri = request.mzu();
        // These two prefixes are matched case-sensitively and the URI is kept whole. The third
        // prefix below ignores case.
        if (uri.Span.StartsWith("https://deeplink.wallet.example/session/connect/".AsSpan()) || uri.Span.StartsWith("wc:".AsSpan()))
        {
        }
        else if (uri.Span.StartsWith("lorbeto://wc?uri=".AsSpan(), StringComparison.OrdinalIgnoreCase))
        {
            uri = uri[21..];
        }
        else
        {
            // Any other URI gets a default ValueTask, whose result is null, so no action is
            // produced for it.
            return default;
        }

        // The unescaped string is captured by the lambda below, so nothing reaches ApiClient.fpa
        // until the returned action runs. AsVoidTask drops fpa's result.
        var s = Uri.UnescapeDataString(ValueConverter.awqh(uri));
        return new ValueTask<ISectionApiRequest>(new ActionApiRequest((context, token) => ApiClient.fpa(IDordelixService<ApiContext>.Instance, s, context, token).AsVoidTask()));
    }

    /// <summary>
    /// Null or empty input returns defaultValue. Input accepted by awqo goes to ParseBaseUnits.
    /// Otherwise the value is parsed as an invariant-culture number, and defaultValue is returned
    /// if that parse fails.
    /// </summary>
    private static BigInteger? TryParseQuantity(string? value, BigInteger? defaultValue, bool viaHex)
    {
        if (string.IsNullOrEmpty(value))
            return defaultValue;

        if (ValueConverter.awqo(value))
            return ValueConverter.ParseBaseUnits(value, true, viaHex, true);

        if (BigInteger.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
            return result;

        return defaultValue;
    }

    public async ValueTask<Address> TryInvoke(AccountRequest2 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The pooled buffer is sized by awqp from hxi, filled by awqu, and returned to the pool
        // when the method exits.
        using var key = new PooledArray<byte>(ValueConverter.awqp(request.hxi()));
        ValueConverter.awqu(request.hxi(), key.Span, false);
        using var signature = await ApiClient.fjo(owner, ((INetworkRequest)request.hxg()).Network, request.hxh().AsMemory(), key.ReadOnlyMemory, metadata, cancellationToken).ConfigureAwait(false);
        // A null result from fjo ends the lookup with a null Address before fil is called.
        if (signature == null)
            return null;

        using var newSignature = await ApiClient.fil(owner, signature, ((INetworkRequest)request.hxg()).Network, default, null, default, metadata, cancellationToken).ConfigureAwait(false);
        // Only the first address from fil is returned, and an empty list yields null.
        return newSignature.FirstOrDefault();
    }

    public async ValueTask<string> TryInvoke(SignatureRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var account = await request.bkuc.ResolveAddressAsync(request.bkud, metadata, cancellationToken).ConfigureAwait(false);
        // An unresolved account returns null before any network lookup.
        if (account == null)
            return null;

        var address = await ApiRequestChecks.awis(owner, ((INetworkRequest)request.bkuc).Network, request.bkue, metadata, cancellationToken).ConfigureAwait(false);
        // The explicit BigInteger-to-int cast keeps null as null, but a value outside the int
        // range throws OverflowException.
        int? gasLimit = (int?)TryParseQuantity(request.nju(), default, true);
        // Empty input yields 0, so the gas price has a value even when the request omits one.
        var gasPrice = TryParseQuantity(request.njr(), new BigInteger(0), true)!.Value;
        int? nonce = (int?)TryParseQuantity(request.njw(), default, true);
        // Without a gas limit in the request, 30_000 is used.
        var transaction = new ty(address, gasPrice, request.bkuf, gasLimit ?? 30_000);
        var section = await ApiClient.fpn(IDordelixService<IDordelixApplication>.Instance, request.bkuc, account, transaction, nonce, metadata, cancellationToken).ConfigureAwait(false);
        if (!section.HasNonNullValue)
        {
            ErrorReporter.omh();
        }

        // The odn result returns null instead of asking fiv for a URL.
        if (section.Value == SectionResult.odn)
            return null;

        var url = await ApiClient.fiv(owner, section.Value, metadata, cancellationToken).ConfigureAwait(false);
        if (string.IsNullOrEmpty(url))
        {
            ErrorReporter.omh();
        }

        return url;
    }

    public async ValueTask<string> TryInvoke(MessageRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var name = request.mci().Method;
        // When the method is one of TransactionMethods, ErrorReporter.omh is called before the
        // nonce is parsed.
        if (TransactionMethods.Contains(name ?? string.Empty))
        {
            ErrorReporter.omh();
        }

        var nonce = TryParseQuantity(request.mcy(), default, true);
        var url = await ApiClient.kgv(owner, request.mcz(), default, default, owner.Data, nonce, cancellationToken).ConfigureAwait(false);
        if (string.IsNullOrEmpty(url))
        {
            ErrorReporter.omh();
        }

        return url;
    }

    public async ValueTask<SignatureResult> TryInvoke(SignRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var name = request.mck().Method;
        if (TransactionMethods.Contains(name ?? string.Empty))
            ErrorReporter.omh();

        // The nonce stays null when mcy is empty or unparseable, and it is passed to nyk as it is.
        var nonce = TryParseQuantity(request.mcy(), default, true);
        var result = await ApiClient.nyk<ddu>(owner, request.mda(), owner.Network, default, nonce, owner.Data, cancellationToken);
        return new SignatureResult(result.Signature);
    }

    public async ValueTask<ApiResponse4> TryInvoke(NetworkRequest4 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var signature = await ApiClient.fil(owner, new uo(request.mci().Method ?? string.Empty, request.mck(), default, owner.Network, default).AtHex(), owner.Network, default, default, default, default, cancellationToken);
        var newSignature = (PooledReadOnlyList<Address>?)null;
        // newSignature remains null if the second fil call throws, so the finally block disposes
        // only what was actually obtained.
        try
        {
            newSignature = await ApiClient.fil(owner, signature, owner.Network, default, null, default, metadata, cancellationToken);
            // The first address from the second lookup is hex-encoded into the response.
            return new ApiResponse4(Convert.ToHexString(newSignature.Value.FirstOrDefault()!));
        }
        finally
        {
            signature.Dispose();
            newSignature?.Dispose();
        }
    }

    public async ValueTask<string> TryInvoke(AddressRequest13 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The buffer length comes from awqp applied to the UTF-8 byte count of Params[1]. The next
        // line writes that same string into it, and Params[0] is passed to gfa as text.
        using var key = new PooledArray<byte>(ValueConverter.awqp(Encoding.UTF8.GetByteCount(request.mci().Params[1].ToString())));
        ValueConverter.awqu(request.mci().Params[1].ToString(), key.Span, false);
        var signature = await ApiClient.gfa(owner.Network, request.mci().Params[0].ToString().AsMemory(), key.ReadOnlyMemory, owner.Data, cancellationToken).ConfigureAwait(false);
        var newSignature = (PooledReadOnlyList<Address>?)null;
        try
        {
            newSignature = await ApiClient.fil(owner, signature, owner.Network, default, default, default, metadata, cancellationToken).ConfigureAwait(false);
            var singature = newSignature.Value.FirstOrDefault();
            return Convert.ToHexString(singature!);
        }
        finally
        {
            // The null-conditional call tolerates a null result from gfa.
            signature?.Dispose();
            newSignature?.Dispose();
        }
    }

    /// <summary>
    /// A HashSet with the default string comparer, so lookups are exact and case-sensitive.
    /// "eth_sendTransaction" and "eth_signTransaction" also appear in TransactionMethods.
    /// </summary>
    private static readonly HashSet<string> EthereumSigningMethods = new()
    {
        "personal_sign",
        "eth_sign",
        "eth_signTypedData",
        "eth_signTypedData_v4",
        "eth_sendTransaction",
        "eth_signTransaction",
        "ecRecover"
    };

    /// <summary>
    /// Used to label requests as transactions rather than signing requests, and to trigger
    /// ErrorReporter.omh in the message and sign handlers.
    /// </summary>
    private static readonly HashSet<string> TransactionMethods = new()
    {
        "polkadot_signTransaction",
        "eth_sendTransaction",
        "eth_signTransaction"
    };

    /// <summary>
    /// Only consulted for Substrate networks. "polkadot_signTransaction" is shared with
    /// TransactionMethods.
    /// </summary>
    private static readonly HashSet<string> PolkadotSigningMethods = new()
    {
        "polkadot_signTransaction",
        "polkadot_signMessage"
    };
}
