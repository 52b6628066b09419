// Stand-in for the device's signing kit (a phone's secure key store and its SDK): no such device
// is here, so the kit holds no keys and refuses to sign. Named in README.
using VelvoTix.Metadata.Interfaces;

namespace LorbeTo.Blockchain;

internal static class SamsungSdkUtils
{
    /// <summary>The kit's keys as a wallet's key source; without a device it accepts no network.</summary>
    public static ApiResponseSource KeyDerivation { get; } = new DeviceKeySource();

    public static Task<byte[]> SignEthMessageAsync(byte[] hash, string keyPath, CancellationToken cancellationToken) =>
        Task.FromException<byte[]>(new NotSupportedException("No device signing kit on this host."));

    public static Task<byte[]> SignEthTransactionAsync(byte[] transaction, string keyPath, long chainId, CancellationToken cancellationToken) =>
        Task.FromException<byte[]>(new NotSupportedException("No device signing kit on this host."));

    private sealed class DeviceKeySource : ApiResponseSource
    {
        public override bool Accepts(Network2 network, IReadOnlyMetadataContext? metadata) => false;
    }
}
