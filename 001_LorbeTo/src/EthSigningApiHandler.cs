/*
 * Signs Ethereum hashes and transactions for an address through the device SDK helper, using the
 * device path from the address's info, with the base CryptoApiHandler routing requests to the
 * overrides. A hash request is hashed locally, and only the hash is signed. A wrapped request is
 * first encoded into an unsigned transaction. The two TryInvoke methods report which currency
 * modes are handled and hand out the SDK's key derivation source.
 */
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Blockchain;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

internal sealed class EthSigningApiHandler : CryptoApiHandler, IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>, IApiHandlerComponent<Wallet, KeyRequest, ValueTask<Disposable<ApiResponseSource>>>
{
    /// <summary>
    /// Shared instance; the public constructor still lets callers create others.
    /// </summary>
    public static readonly EthSigningApiHandler Instance2 = new EthSigningApiHandler();

    public EthSigningApiHandler()
    {
    }

    protected override ValueTask<ApiResponse4> HandleEncryptedRequest(Address owner, ApiContext3 request, Disposable<Cipher> cipher, CancellationToken cancellationToken)
    {
        Should.BeSupported(false, "");
        return default;
    }

    protected override async ValueTask<ApiResponse4> HandleHashRequest(Address owner, ApiContext3 request, Disposable<Cipher> cipher, CancellationToken cancellationToken)
    {
        var isSealed = request.MessageType == ApiMessageType.Sealed;
        // The buffer is sized by GetHashSize for the same message and sealed flag, so ComputeHash
        // fills exactly that length.
        var hash = new byte[HashHelper.GetHashSize(request.Message.Span, isSealed)];
        HashHelper.ComputeHash(request.Message.Span, isSealed, hash);
        var signature = await SamsungSdkUtils.SignEthMessageAsync(hash, owner.GetAddressInfo().DevicePath, cancellationToken).ConfigureAwait(false);
        return new ApiResponse4(PooledArray.Unpooled(signature), ApiConstants.bgvk);
    }

    protected override async ValueTask<PooledArray<byte>> HandleWrappedRequest(Address owner, Disposable<Cipher> cipher, ApiRequestWrapper wallet, Address from, CancellationToken token)
    {
        var network = (INetworkInfo)(object)wallet.Network;
        var amount = wallet.Value;
        var payloadBuffer = wallet.CopyData(wallet);
        try
        {
            // Encoded from the chain id, nonce, gas values, from.Value as the target, the amount
            // and the copied payload; the result feeds GetUnsignedTransaction next.
            var signatureBuffer = new PooledArray<byte>(HashHelper.EncodeTransaction(network.GetChainId(), wallet.Nonce, wallet.GasPrice, wallet.GasPrice, wallet.GasLimit, from.Value, amount, payloadBuffer.Span, true));
            try
            {
                // ToArray takes the bytes out before the finally blocks release the pooled
                // buffers; the chain id is passed to the signer again, as a long.
                var unsignedTransaction = HashHelper.GetUnsignedTransaction(network.GetChainId(), wallet.Nonce, wallet.GasPrice, wallet.GasPrice, wallet.GasLimit, from.Value, amount, payloadBuffer.Span, signatureBuffer.Span, out _).ToArray();
                var signature = await SamsungSdkUtils.SignEthTransactionAsync(unsignedTransaction, owner.GetAddressInfo().DevicePath, (long)network.GetChainId(), token).ConfigureAwait(false);
                return PooledArray.Unpooled(signature);
            }
            finally
            {
                signatureBuffer.Dispose();
            }
        }
        finally
        {
            payloadBuffer.Dispose();
        }
    }

    public ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var mode = request.Mode;
        // True for the five listed modes and false for every other mode; never null.
        return new ValueTask<bool?>(mode == ApiMode.wiz || mode == ApiMode.wiv || mode == ApiMode.wix || mode == ApiMode.wiy || mode == ApiMode.wiu);
    }

    public ValueTask<Disposable<ApiResponseSource>> TryInvoke(KeyRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return new ValueTask<Disposable<ApiResponseSource>>(Disposable.Get<ApiResponseSource>(SamsungSdkUtils.KeyDerivation, false));
    }
}
