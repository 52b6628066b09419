using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using VelvoTix.Common;
using System.Threading;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Serialization;
using VelvoTix.Serialization.Interfaces;
using Xunit;
using EmptyPayload = PrivateKeyMessage;
using SerializedRequest2 = RawPayloadApiRequest;

namespace LorbeTo.Tests;

/// <summary>
/// The key layer, reached through the serializer service with ProtobufSerializerComponent added
/// as AppConfigurationExtensions.ConfigureSerializers adds it.
/// </summary>
public sealed class KeyTests
{
    private const string GeneratorPoint =
        "0479be667ef9dcbbac55a06295ce870b07029bfcdb2dce28d959f2815b16f81798483ada7726a3c4655da4fbfc0e1108a8fd17b448a68554199c47d08ffb10d4b8";

    private static ISerializer CreateSerializer()
    {
        var serializer = new Serializer();
        Assert.True(serializer.Components.TryAdd(new ProtobufSerializerComponent()));
        return serializer;
    }

    private static byte[] PrivateKeyOne()
    {
        var key = new byte[32];
        key[31] = 1;
        return key;
    }

    [Fact]
    public void StoredAddressInfoIsWrittenWithItsMarkerAndReadBack()
    {
        var serializer = CreateSerializer();
        var derived = new DataPayload("seed-1", "m/44'/60'/0'/0/0", KeyValue.Secp256k1);

        using var bytes = serializer.TryInvoke<ISerializer, ProtoRequest, PooledReadOnlyList<byte>>(new ProtoRequest(derived), null, CancellationToken.None);
        var data = bytes.ToArray();
        var read = serializer.TryInvoke<ISerializer, SerializedRequest2, AddressInfo>(new SerializedRequest2(data), null, CancellationToken.None);
        var imported = serializer.TryInvoke<ISerializer, ProtoRequest, PooledReadOnlyList<byte>>(new ProtoRequest(new EmptyPayload("key-1", "Savings")), null,
            CancellationToken.None).ToArray();

        Assert.Equal(1, data[0]);
        Assert.Equal(derived, read);
        Assert.Equal("m/44'/60'/0'/0/0", ((DataPayload)read!).Path);
        Assert.Equal(0, imported[0]);
        Assert.Equal("Savings", serializer.TryInvoke<ISerializer, SerializedRequest2, AddressInfo>(new SerializedRequest2(imported), null, CancellationToken.None)!.Name);
        Assert.Null(serializer.TryInvoke<ISerializer, SerializedRequest2, AddressInfo>(new SerializedRequest2(ReadOnlyMemory<byte>.Empty), null, CancellationToken.None));
    }

    [Fact]
    public void StoredPrivateKeyGivesItsPublicKeyAndSignsAndIsStoredAgain()
    {
        var serializer = CreateSerializer();
        using var key = serializer.TryInvoke<ISerializer, LookupRequest, Cipher>(new LookupRequest(new ApiHandle(PrivateKeyOne(), ApiTargetKind.anoa)), null,
            CancellationToken.None);
        var publicKey = (PublicKey)key!;
        using var exported = (TypedBuffer)publicKey.CreateMessage(ManagedType.Default);
        var hash = System.Security.Cryptography.SHA256.HashData("message"u8);
        var signature = new byte[64];

        Assert.Equal(GeneratorPoint, Convert.ToHexStringLower(exported.GetBytes().Span));
        Assert.Equal(64, key.Encode(ApiConstants.Ecdsa, hash, signature));
        var curve = KeyCodecBase.Curve;
        var verifier = new ECDsaSigner();
        verifier.Init(false, new ECPublicKeyParameters(curve.Curve.DecodePoint(exported.GetBytes().ToArray()), new ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H)));
        Assert.True(verifier.VerifySignature(hash, new BigInteger(1, signature[..32]), new BigInteger(1, signature[32..])));
        Assert.Equal(publicKey.Id, ((IKeyOwner)exported).GetAddressInfo().Id);

        using var stored = serializer.TryInvoke<ISerializer, AccountRequest, ApiHandle>(new AccountRequest(key), null, CancellationToken.None);
        Assert.Equal(PrivateKeyOne(), stored.Rent().Memory.ToArray());
        // The all-zero key is on the invalid list: it gives no key.
        Assert.ThrowsAny<Exception>(() => serializer.TryInvoke<ISerializer, LookupRequest, Cipher>(new LookupRequest(new ApiHandle(new byte[32], ApiTargetKind.anoa)), null,
            CancellationToken.None));
    }

    [Fact]
    public async Task MnemonicIsCheckedBeforeItIsRestored()
    {
        CommandHost host = new SecurityServiceOwner();
        Assert.True(host.Components.TryAdd(new DefaultApiHandler()));
        static Disposable<ApiHandle> Phrase(string text) => Disposable.ToDisposable(new ApiHandle(Encoding.UTF8.GetBytes(text), ApiTargetKind.Binary));
        const string valid = "abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon about";

        using var restored = await host.TryInvoke(new MnemonicLanguageRequest(MnemonicType.Bip39, Phrase(valid), Language.English));
        // Twelve words on the list but with a wrong checksum, and a word that is not on the list.
        using var badChecksum = await host.TryInvoke(new MnemonicLanguageRequest(MnemonicType.Bip39, Phrase(valid.Replace("about", "abandon")), Language.English));
        using var badWord = await host.TryInvoke(new MnemonicLanguageRequest(MnemonicType.Bip39, Phrase(valid.Replace("about", "wallet1")), Language.English));
        using var words = await host.TryInvoke(new MnemonicWordListRequest());

        Assert.Equal(MnemonicType.Bip39, restored.Target.GetMnemonicType());
        Assert.Equal(valid, Encoding.UTF8.GetString(restored.Target.GetSource().Rent().Memory.Span));
        Assert.True(badChecksum.IsEmpty);
        Assert.True(badWord.IsEmpty);
        Assert.Equal(2048, words.Count);
        Assert.Equal("about", words[3].Word);
    }

    [Fact]
    public async Task NewMnemonicHasTheAskedWordCountAndAValidChecksum()
    {
        CommandHost host = new SecurityServiceOwner();
        Assert.True(host.Components.TryAdd(new DefaultApiHandler()));

        using var created = await host.TryInvoke(new MnemonicRequest2(MnemonicType.Bip39, WordCount.TwentyFour, Language.English));

        Assert.True(Bip39Mnemonic.IsValid(created.Target.GetSource()));
        Assert.Equal(24, Encoding.UTF8.GetString(created.Target.GetSource().Rent().Memory.Span).Split(' ').Length);
    }
}
