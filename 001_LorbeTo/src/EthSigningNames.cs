using System.Numerics;

/// <summary>
/// The names EthSigningApiHandler reads a network's chain id and a key's device path by.
/// </summary>
internal static class EthSigningNames
{
    extension(AddressInfo info)
    {
        /// <summary>The key's path in the device's signing kit: the derivation path of the key info.</summary>
        public string DevicePath => info is DataPayload payload ? payload.Path : "";
    }

    public static BigInteger __n49803a9be88f94ceb1e4d55d(this INetworkInfo network) => network.GetChainId();
}
