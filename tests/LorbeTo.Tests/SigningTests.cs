using System.Numerics;
using System.Text;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.KeyServices;

namespace LorbeTo.Tests;

/// <summary>
/// The wallet's signing: requests sent to a wallet (ApiRequest3) and answered by its signing handlers
/// with the key the wallet gives for the address (AddressRequest11), a signed message's signer
/// recovered, and the keystore files a key is written to and opened from.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class SigningTests
{
    // The private key of the EIP-155 example (0x46 repeated) and its address.
    private static readonly byte[] PrivateKey = Enumerable.Repeat((byte)0x46, 32).ToArray();

    private static readonly ApiNetwork Ethereum = new("ethereum", "Ethereum", "", 0);

    internal static PublicKey CreateKey() => new(new ApiHandle(PrivateKey.ToArray(), ApiTargetKind.anoa));

    /// <summary>
    /// A wallet with the key component and the signing handlers of its component list
    /// (ComponentListApiHandler), given the key as a new imported key is given (ApiRequest6).
    /// </summary>
    private static async Task<Wallet> CreateWalletAsync(params object[] handlers)
    {
        var wallet = new Wallet("signer");
        Assert.True(wallet.Components.TryAdd(SerializationApiHandler.Instance2));
        foreach (var handler in handlers)
            Assert.True(wallet.Components.TryAdd(handler));
        Assert.True(await wallet.TryInvoke(new ApiRequest6(CreateKey())));
        return wallet;
    }

    internal static Address EvmAddress(string text) => NetworkAddress2.Parse(text, Ethereum, null!, CreateKey().GetAddressInfo(), null!);

    internal static byte[] SignerPublicKey() => KeyCodecBase.DerivePublicKey(new ApiHandle(PrivateKey.ToArray(), ApiTargetKind.anoa), ManagedType.Default).ToArray();

    [Fact]
    public async Task SignedMessageOfAnEvmAddressRecoversTheWalletsKey()
    {
        using var services = new KeyServices();
        var wallet = await CreateWalletAsync(WalletRequestHandler2.Instance2, CryptoApiHandler.Instance);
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
    public async Task SignedMessageRecoversTheSignersPublicKeyAndAMalformedSignatureNone()
    {
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new BalanceApiHandler2()));
        var privateKey = new byte[32];
        privateKey[31] = 7;
        var handle = new ApiHandle(privateKey, ApiTargetKind.anoa);
        var message = Encoding.UTF8.GetBytes("hello");
        // The signed-message hash, made here with the library's own Keccak.
        var keccak = new Org.BouncyCastle.Crypto.Digests.KeccakDigest(256);
        var prefixed = Encoding.ASCII.GetBytes("\u0019Ethereum Signed Message:\n5").Concat(message).ToArray();
        keccak.BlockUpdate(prefixed, 0, prefixed.Length);
        var hash = new byte[32];
        keccak.DoFinal(hash, 0);
        var signature = new byte[65];
        KeyCodecBase.SignEcdsa(handle, ApiConstants.Ecdsa, hash, signature);
        var expected = KeyCodecBase.DerivePublicKey(handle, ManagedType.Default).ToArray();

        var recovered = new byte[2][];
        for (byte v = 27; v <= 28; v++)
        {
            signature[64] = v;
            var key = await data.TryInvoke<ApiContext, BalanceRequest, ValueTask<ApiResult3>>(new BalanceRequest(signature.ToArray(), message));
            recovered[v - 27] = ((TypedBuffer)key).Data.ToArray();
        }

        // One of the two recovery ids gives the signer's key, the other another point.
        Assert.Single(recovered, k => k.SequenceEqual(expected));
        Assert.Null(await data.TryInvoke<ApiContext, BalanceRequest, ValueTask<ApiResult3>>(new BalanceRequest(signature.AsMemory(0, 64), message)));
    }

    [Fact]
    public async Task MnemonicWalletSignsWithTheKeyAtItsAddressesDerivationPath()
    {
        using var services = new KeyServices();
        var wallet = new Wallet("seed");
        Assert.True(wallet.Components.TryAdd(TokenPoolApiHandler.Instance));
        Assert.True(wallet.Components.TryAdd(CryptoApiHandler.Instance));
        const string phrase = "abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon about";
        var mnemonic = Bip39Mnemonic.FromPhrase(new ApiHandle(Encoding.UTF8.GetBytes(phrase), ApiTargetKind.Binary), null, null);
        var seedId = mnemonic.Id;
        Assert.True(await wallet.TryInvoke(new ApiRequest6(mnemonic)));
        // The first address of the BIP-44 Ethereum path of this phrase.
        var address = NetworkAddress2.Parse("0x9858EfFD232B4033E47d90003D41EC34EcaEda94", Ethereum, null!,
            new DataPayload(seedId, "m/44'/60'/0'/0/0", KeyValue.Secp256k1), null!);
        var message = Encoding.UTF8.GetBytes("hello");

        using var response = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(message, ApiMessageType.Sealed)));

        var hash = new byte[32];
        HashHelper.ComputeHash(message, true, hash);
        var signer = ((TypedBuffer)KeyCodecBase.Decode(response.Signature.ReadOnlySpan, hash)).Data.ToArray();
        var keyHash = new byte[32];
        CipherHelper.Compute(CipherAlgorithm.Keccak256, signer.AsSpan(1), keyHash);
        Assert.Equal("9858effd232b4033e47d90003d41ec34ecaeda94", Convert.ToHexStringLower(keyHash.AsSpan(12)));
    }

    [Fact]
    public async Task TypedDataIsSignedOverItsEip712Digest()
    {
        using var services = new KeyServices();
        var wallet = await CreateWalletAsync(CryptoApiHandler.Instance);
        const string json = """
            {"types":{"EIP712Domain":[{"name":"name","type":"string"},{"name":"version","type":"string"},{"name":"chainId","type":"uint256"},{"name":"verifyingContract","type":"address"}],
            "Person":[{"name":"name","type":"string"},{"name":"wallet","type":"address"}],
            "Mail":[{"name":"from","type":"Person"},{"name":"to","type":"Person"},{"name":"contents","type":"string"}]},
            "primaryType":"Mail",
            "domain":{"name":"Ether Mail","version":"1","chainId":1,"verifyingContract":"0xCcCCccccCCCCcCCCCCCcCcCccCcCCCcCcccccccC"},
            "message":{"from":{"name":"Cow","wallet":"0xCD2a3d9F938E13CD947Ec05AbC7FE734Df8DD826"},"to":{"name":"Bob","wallet":"0xbBbBBBBbbBBBbbbBbbBbbbbBBbBbbbbBbBbbBBbB"},"contents":"Hello, Bob!"}}
            """;

        var address = EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F");
        using var response = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(Encoding.UTF8.GetBytes(json), ApiMessageType.Encrypted)));

        // The digest of this typed data given in EIP-712.
        var digest = Convert.FromHexString("be609aee343fb3c4b28e1df9e632fca64fcfaede20f02e86244efddf30957bd2");
        Assert.Equal(SignerPublicKey(), ((TypedBuffer)KeyCodecBase.Decode(response.Signature.ReadOnlySpan, digest)).Data.ToArray());

        // Typed data with an array member is signed only as Encrypted (typed data v4).
        var withArray = json.Replace("{\"name\":\"contents\",\"type\":\"string\"}", "{\"name\":\"contents\",\"type\":\"string[]\"}")
            .Replace("\"contents\":\"Hello, Bob!\"", "\"contents\":[\"Hello, Bob!\"]");
        await Assert.ThrowsAsync<NotSupportedException>(async () => await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(Encoding.UTF8.GetBytes(withArray), ApiMessageType.Envelope))));
        using var v4 = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(Encoding.UTF8.GetBytes(withArray), ApiMessageType.Encrypted)));
        Assert.Equal(65, v4.Signature.Count);
    }

    [Fact]
    public async Task GivenHashIsSignedAsItIsAndOneOfAnotherLengthIsRefused()
    {
        using var services = new KeyServices();
        var wallet = await CreateWalletAsync(CryptoApiHandler.Instance);
        var address = EvmAddress("0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F");
        const string hash = "0x1c8aff950685c2ed4bc3174f3472287b56d9517b9c948127319a09a7a36deac8";

        using var response = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(Encoding.UTF8.GetBytes(hash), ApiMessageType.Signed)));

        Assert.Equal(SignerPublicKey(), ((TypedBuffer)KeyCodecBase.Decode(response.Signature.ReadOnlySpan, Convert.FromHexString(hash[2..]))).Data.ToArray());
        await Assert.ThrowsAsync<ArgumentException>(async () => await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(Encoding.UTF8.GetBytes(hash[..^2]), ApiMessageType.Signed))));
    }

    [Fact]
    public async Task TransactionIsSignedForItsChainAsEip155Gives()
    {
        using var services = new KeyServices();
        var wallet = await CreateWalletAsync(CryptoApiHandler.Instance);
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
        using var services = new KeyServices();
        var wallet = await CreateWalletAsync(WalletRequestHandler2.Instance2);
        var substrate = new AddressNetwork("substrate", "Substrate", "", 0, 42);
        var address = NetworkAddress.Parse("5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQY", substrate, CreateKey().GetAddressInfo(), null)!;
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

    [Fact]
    public async Task KeystoreFileIsWrittenForAKeyAndOpensOnlyWithItsPassword()
    {
        using var services = new KeyServices();
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new KeystoreApiHandler()));
        var keyPassword = Password("keystore password").Target;

        var json = await data.TryInvoke<ApiContext, AddressApiRequest, ValueTask<string>>(
            new AddressApiRequest(null, new ApiHandle(PrivateKey.ToArray(), ApiTargetKind.anoa), keyPassword));
        var keystore = await data.TryInvoke<ApiContext, JsonApiRequest, ValueTask<KeystoreBase?>>(new JsonApiRequest(json.Replace('"', '“')));

        Assert.Contains("\"n\":131072", json);
        var opened = (ItemHolder)(await keystore!.ResolveItemsAsync(Password("keystore password"), null, default))!;
        Assert.Equal(PrivateKey, ((PublicKey)Assert.Single(opened.Items)).GetPrivateKey().Rent().Memory.ToArray());
        Assert.Null(await keystore.ResolveItemsAsync(Password("another password"), null, default));
        Assert.Null(await data.TryInvoke<ApiContext, JsonApiRequest, ValueTask<KeystoreBase?>>(new JsonApiRequest(json.Replace("\"n\":131072", "\"n\":0"))));
    }

    [Fact]
    public async Task KeystoreFileOfTheSecretStorageFormatOpensWithPbkdf2()
    {
        // The PBKDF2 example file of the format (Web3 secret storage, version 3), password "testpassword".
        using var services = new KeyServices();
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new KeystoreApiHandler()));
        const string pbkdf2 = """
            {"crypto":{"cipher":"aes-128-ctr","cipherparams":{"iv":"6087dab2f9fdbbfaddc31a909735c1e6"},"ciphertext":"5318b4d5bcd28de64ee5559e671353e16f075ecae9f99c7a79a38af5f869aa46",
            "kdf":"pbkdf2","kdfparams":{"c":262144,"dklen":32,"prf":"hmac-sha256","salt":"ae3cd4e7013836a3df6bd7241b12db061dbe2c6785853cce422d148a624ce0bd"},
            "mac":"517ead924a9d0dc3124507e3393d175ce3ff7c1e96529c6c555ce9e51205e9b2"},"id":"3198bc9c-6672-5ab3-d995-4942343ae5b6","version":3}
            """;

        var keystore = await data.TryInvoke<ApiContext, JsonApiRequest, ValueTask<KeystoreBase?>>(new JsonApiRequest(pbkdf2));
        var opened = (ItemHolder)(await keystore!.ResolveItemsAsync(Password("testpassword"), null, default))!;
        Assert.Equal("7a28b5ba57c53603b0b07b56bba752f7784bf506fa95edc395f5cf6c7514fe9d",
            Convert.ToHexStringLower(((PublicKey)Assert.Single(opened.Items)).GetPrivateKey().Rent().Memory.Span));
    }
}
