using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The started app's wallets, kept in its storage folder (the one its home folder gives) across
/// starts.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class WalletTests : IDisposable
{
    private const string Phrase = "abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon abandon about";
    private readonly string _home = Directory.CreateTempSubdirectory("lorbeto-home-").FullName;
    private readonly string? _previousHome = Environment.GetEnvironmentVariable("HOME");

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("HOME", _previousHome);
        try
        {
            Directory.Delete(_home, true);
        }
        catch (IOException)
        {
        }
    }

    /// <summary>Starts the app as Android does, in the test's home folder, and gives its data service.</summary>
    private ApiContext Start()
    {
        Directory.CreateDirectory(Path.Combine(_home, "Documents"));
        Environment.SetEnvironmentVariable("HOME", _home);
        StartedApp.Run(() => { });
        return IDordelixService<ApiContext>.Instance;
    }

    private static async Task<Address> ParseAsync(ApiContext context, string text, AddressInfo info)
    {
        using var parsed = await ApiClient.ParseAsync(context, text, AssetKinds.GetNetwork("ethereum"), default, info, RequestFlags.SkipCache, null, default);
        return Assert.Single(parsed);
    }

    private static async Task<byte[]> SignAsync(Wallet wallet, Address address)
    {
        using var response = await wallet.TryInvoke<Wallet, ApiRequest3<ApiResponse4>, ValueTask<ApiResponse4>>(
            new ApiRequest3<ApiResponse4>(address, new ApiContext3(Encoding.UTF8.GetBytes("hello"), ApiMessageType.Sealed)));
        return response.Signature.ToArray();
    }

    [Fact]
    public async Task StoredWalletsComeBackWithTheirAddressesAndKeysAndARemovedOneStaysGone()
    {
        var context = Start();
        var security = IDordelixService<CommandHost>.Instance;
        // A wallet from a recovery phrase, with the first address of its BIP-44 Ethereum path.
        using var mnemonic = await ApiClient.RestoreAsync(security, MnemonicType.Bip39,
            Disposable.ToDisposable(new ApiHandle(Encoding.UTF8.GetBytes(Phrase), ApiTargetKind.Binary)), Language.Default, null, default);
        var seedAddress = await ParseAsync(context, "0x9858EfFD232B4033E47d90003D41EC34EcaEda94", new DataPayload(mnemonic.Target.Id, "m/44'/60'/0'/0/0", KeyValue.Secp256k1));
        var seedWallet = await context.InvokeFilteredListValueTask(PooledReadOnlyList.Get<object>(mnemonic.Target), PooledReadOnlyList.Get(seedAddress), default, null!, default);
        // A wallet from an imported private key, with its address.
        using var keys = await ApiClient.DecryptAsync(security, PooledArray.Unpooled([new ApiHandle(Enumerable.Repeat((byte)0x46, 32).ToArray(), ApiTargetKind.anoa)]), null, default);
        var keyAddress = await ParseAsync(context, "0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F", ((IKeyOwner)keys[0]).GetAddressInfo());
        var keyWallet = await context.InvokeFilteredListValueTask(PooledReadOnlyList.Get<object>(keys[0]), PooledReadOnlyList.Get(keyAddress), default, null!, default);
        Assert.Equal([seedWallet, keyWallet], await ApiClient.GetWalletsAsync(context, null, default));
        var signatures = new[] { await SignAsync(seedWallet, seedAddress), await SignAsync(keyWallet, keyAddress) };
        Assert.All(signatures, signature => Assert.Equal(65, signature.Length));

        // Started again: both wallets with their addresses, signing as before.
        context = Start();
        var wallets = (await ApiClient.GetWalletsAsync(context, null, default)).OrderBy(wallet => wallet.Id == seedWallet.Id ? 0 : 1).ToArray();
        Assert.Equal([seedWallet.Id, keyWallet.Id], wallets.Select(wallet => wallet.Id));
        var addresses = await Task.WhenAll(wallets.Select(async wallet => Assert.Single(await ApiClient.GetAddressesAsync(wallet, null, default)))).WaitAsync(TimeSpan.FromSeconds(20));
        Assert.Equal([seedAddress, keyAddress], addresses);
        Assert.Equal(signatures, new[] { await SignAsync(wallets[0], addresses[0]), await SignAsync(wallets[1], addresses[1]) });

        // One removed: gone from the list, and from the next start's.
        Assert.Same(wallets[1], await ApiClient.RemoveWalletAsync(context, wallets[1], null, default));
        Assert.Equal([wallets[0]], await ApiClient.GetWalletsAsync(context, null, default));
        context = Start();
        Assert.Equal(seedWallet.Id, Assert.Single(await ApiClient.GetWalletsAsync(context, null, default)).Id);
    }

    [Fact]
    public async Task WalletMadeWithASignerSignsThroughTheDeviceKitAlsoAfterARestart()
    {
        var context = Start();
        using var keys = await ApiClient.DecryptAsync(IDordelixService<CommandHost>.Instance,
            PooledArray.Unpooled([new ApiHandle(Enumerable.Repeat((byte)0x46, 32).ToArray(), ApiTargetKind.anoa)]), null, default);
        var address = await ParseAsync(context, "0x9d8A62f656a8d1615C1294fd71e9CFb3E4855A4F", ((IKeyOwner)keys[0]).GetAddressInfo());
        var metadata = new VelvoTix.Metadata.MetadataContext();
        metadata.Set(AppMetadataKeys.SignerAddress, address.Value);
        var wallet = await context.InvokeFilteredListValueTask(PooledReadOnlyList.Get<object>(keys[0]), PooledReadOnlyList.Get(address), default, metadata, default);

        // The device's kit signs (its stand-in, without a device, refuses) rather than the wallet's own key: messages, before and
        // after a restart, and transactions for their network's chain (the EIP-155 example transaction, on Ethereum).
        await Assert.ThrowsAsync<NotSupportedException>(() => SignAsync(wallet, address));
        var transaction = new ApiRequestWrapper(context, AssetKinds.GetNetwork("ethereum")!, "0x3535353535353535353535353535353535353535", 1, 9, 20_000_000_000, 21000,
            System.Numerics.BigInteger.Parse("1000000000000000000"), ReadOnlyMemory<byte>.Empty);
        await Assert.ThrowsAsync<NotSupportedException>(async () => (await wallet.TryInvoke<Wallet, ApiRequest3<PooledArray<byte>>, ValueTask<PooledArray<byte>>>(
            new ApiRequest3<PooledArray<byte>>(address, transaction))).Dispose());
        context = Start();
        var reloaded = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));
        await Assert.ThrowsAsync<NotSupportedException>(async () => await SignAsync(reloaded, Assert.Single(await ApiClient.GetAddressesAsync(reloaded, null, default))));
    }
}
