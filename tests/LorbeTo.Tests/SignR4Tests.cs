using System;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The wallet's signing chain: requests sent to a wallet (ApiRequest3) and answered by its signing
/// handlers with the key the wallet gives for the address (AddressRequest11).
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class SignR4Tests
{
    // The private key of the EIP-155 example (0x46 repeated) and its address.
    private static readonly byte[] PrivateKey = Enumerable.Repeat((byte)0x46, 32).ToArray();
    private static readonly ApiNetwork Ethereum = new("ethereum", "Ethereum", "", 0);

    /// <summary>The wallet's key, as the wallet's key component gives it for any of its addresses.</summary>
    private sealed class KeyHolder : IApiHandlerComponent<Wallet, AddressRequest11, ValueTask<Disposable<Cipher>>>
    {
        public ValueTask<Disposable<Cipher>> TryInvoke(AddressRequest11 request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(Disposable.ToDisposable<Cipher>(new PublicKey(new ApiHandle(PrivateKey.ToArray(), ApiTargetKind.anoa))));
    }

    private static Wallet CreateWallet(params object[] handlers)
    {
        var wallet = new Wallet("signer");
        Assert.True(wallet.Components.TryAdd(new KeyHolder()));
        foreach (var handler in handlers)
            Assert.True(wallet.Components.TryAdd(handler));
        return wallet;
    }

    private static Address EvmAddress(string text) => NetworkAddress2.Parse(text, Ethereum, null!, null!, null!);

    private static byte[] SignerPublicKey() => KeyCodecBase.fxk(new ApiHandle(PrivateKey.ToArray(), ApiTargetKind.anoa), ManagedType.Default).ToArray();

    [Fact]
    public async Task SignedMessageOfAnEvmAddressRecoversTheWalletsKey()
    {
        var wallet = CreateWallet(WalletRequestHandler2.Instance2, CryptoApiHandler.Instance);
        var message = Encoding.UTF8.GetBytes("hello");

        using var response = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F"), new ApiContext3(message, ApiMessageType.Sealed)));

        // ecRecover on the data service, as the app verifies a signed message.
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new BalanceApiHandler2()));
        var signer = await data.TryInvoke<ApiContext, BalanceRequest, ValueTask<ApiResult3>>(new BalanceRequest(response.Signature.ToArray(), message));
        Assert.Equal(65, response.Signature.Count);
        Assert.Equal(SignerPublicKey(), ((TypedBuffer)signer).Data.ToArray());
    }

    [Fact]
    public async Task TypedDataIsSignedOverItsEip712Digest()
    {
        var wallet = CreateWallet(CryptoApiHandler.Instance);
        const string json = """
            {"types":{"EIP712Domain":[{"name":"name","type":"string"},{"name":"version","type":"string"},{"name":"chainId","type":"uint256"},{"name":"verifyingContract","type":"address"}],
            "Person":[{"name":"name","type":"string"},{"name":"wallet","type":"address"}],
            "Mail":[{"name":"from","type":"Person"},{"name":"to","type":"Person"},{"name":"contents","type":"string"}]},
            "primaryType":"Mail",
            "domain":{"name":"Ether Mail","version":"1","chainId":1,"verifyingContract":"0xCcCCccccCCCCcCCCCCCcCcCccCcCCCcCcccccccC"},
            "message":{"from":{"name":"Cow","wallet":"0xCD2a3d9F938E13CD947Ec05AbC7FE734Df8DD826"},"to":{"name":"Bob","wallet":"0xbBbBBBBbbBBBbbbBbbBbbbbBBbBbbbbBbBbbBBbB"},"contents":"Hello, Bob!"}}
            """;

        using var response = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F"), new ApiContext3(Encoding.UTF8.GetBytes(json), ApiMessageType.Encrypted)));

        // The digest of this typed data given in EIP-712.
        var digest = Convert.FromHexString("be609aee343fb3c4b28e1df9e632fca64fcfaede20f02e86244efddf30957bd2");
        Assert.Equal(SignerPublicKey(), ((TypedBuffer)KeyCodecBase.Decode(response.Signature.ReadOnlySpan, digest)).Data.ToArray());
    }

    [Fact]
    public async Task TransactionIsSignedForItsChainAsEip155Gives()
    {
        var wallet = CreateWallet(CryptoApiHandler.Instance);
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new AddressHandler()));
        var transaction = new ApiRequestWrapper(data, Ethereum, "0x3535353535353535353535353535353535353535", 1, 9, 20_000_000_000, 21000,
            BigInteger.Parse("1000000000000000000"), ReadOnlyMemory<byte>.Empty);

        using var signed = await wallet.TryInvoke<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>(
            new ApiRequest3<PooledArray<byte>>(EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F"), transaction));

        // The signed transaction of the EIP-155 example.
        Assert.Equal("f86c098504a817c800825208943535353535353535353535353535353535353535880de0b6b3a76400008025a028ef61340bd939bc2195fe537567866003e1a15d3c71ff63e1590620aa636276a067cbe9d8997f761aecb703304b3800ccf555c9f3dc64214b297fb1966a3b6d83",
            Convert.ToHexStringLower(signed.ReadOnlySpan));
    }

    [Fact]
    public async Task SubstratePayloadIsSignedThroughItsBlake2bHashAndAnEvmAddressIsLeftToTheEvmSigner()
    {
        var wallet = CreateWallet(WalletRequestHandler2.Instance2);
        var substrate = new AddressNetwork("substrate", "Substrate", "", 0, 42);
        var address = NetworkAddress.Parse("5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQY", substrate, null!, null)!;
        var payload = Encoding.UTF8.GetBytes("transfer 1 DOT");

        using var signature = await wallet.TryInvoke<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>(
            new ApiRequest3<PooledArray<byte>>(address, new BytesPayload(payload)));
        var onEvm = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F"), new ApiContext3(payload, ApiMessageType.Hashed)));

        // An ECDSA key signs the payload's BLAKE2b-256 hash (r, s and the recovery id).
        var digest = new Org.BouncyCastle.Crypto.Digests.Blake2bDigest(256);
        digest.BlockUpdate(payload, 0, payload.Length);
        var hash = new byte[32];
        digest.DoFinal(hash, 0);
        Assert.Equal(65, signature.Count);
        Assert.Equal(SignerPublicKey(), ((TypedBuffer)KeyCodecBase.Decode(signature.ReadOnlySpan, hash)).Data.ToArray());
        Assert.Null(onEvm);
    }

    private static Disposable<ApiHandle> Password(string text) => Disposable.ToDisposable(new ApiHandle(MemoryMarshal.AsBytes(text.AsSpan()).ToArray(), ApiTargetKind.Binary));

    [Fact]
    public async Task PasswordIsStoredAsItsHashAndOnlyTheRightOneChangesIt()
    {
        // The security service as ConfigureSecurity makes it (its decorator, key store and password
        // store), its named secrets kept by the storage service of ConfigureStorage.
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var folder = System.IO.Directory.CreateTempSubdirectory("lorbeto-secrets-").FullName;
        var previousStorage = IDordelixService<HandlerTarget>.Optional;
        var previousSecurity = IDordelixService<CommandHost>.Optional;
        var storage = new StorageServiceOwner();
        Assert.True(storage.Components.TryAdd(new SqliteApiHandler(folder)));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var security = new SecurityServiceOwner();
        Assert.True(security.Components.TryAdd(new ApiProviderDecorator()));
        Assert.True(security.Components.TryAdd(new SecurityKeyStore()));
        Assert.True(security.Components.TryAdd(new EncryptedStorageHandler(17)));
        IDordelixService<CommandHost>.Initialize(security);
        try
        {
            var password = (VelvoTix.Enums.EnumFlags<ApiFeature2>)ApiFeature2.Password;
            Assert.False(await security.TryInvoke<CommandHost, FlagRequest, ValueTask<bool?>>(new FlagRequest(password)));

            Assert.True(await security.TryInvoke(new ApiEventRequest(ApiFeature2.Password, Password("first secret"))));
            using (var stored = await ApiClient.ReadAsync(security, "z", null, default))
            {
                // The cost, 16 salt bytes and the 32-byte scrypt hash; the password itself is not kept.
                Assert.Equal(49, stored.Target.Length);
                Assert.Equal(17, KeyUtils.efc(stored.Target, 0));
            }

            Assert.True(await security.TryInvoke<CommandHost, FlagRequest, ValueTask<bool?>>(new FlagRequest(password)));
            Assert.False(await security.TryInvoke(new ApiRequest(Password("wrong"), Password("second secret"))));
            Assert.True(await security.TryInvoke(new ApiRequest(Password("first secret"), Password("second secret"))));
            Assert.False(await security.TryInvoke(new ApiRequest(Password("first secret"), Password("third secret"))));
            Assert.True(await security.TryInvoke(new ApiRequest(Password("second secret"), Password("third secret"))));
        }
        finally
        {
            IDordelixService<CommandHost>.Initialize(previousSecurity);
            IDordelixService<HandlerTarget>.Initialize(previousStorage);
        }
    }
}
