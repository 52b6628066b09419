using System.Numerics;

/// <summary>
/// The names EthSigningApiHandler reads a message, a request's mode, a network's chain id and a
/// key's device path by.
/// </summary>
internal static class EthSigningNames
{
    extension(ApiContext3 context)
    {
        public ApiMessageType hkc => context.MessageType;

        public ReadOnlyMemory<byte> hkd => context.Message;
    }

    extension(CurrencyRequest request)
    {
        public ApiMode noq => request.Mode;
    }

    extension(AddressInfo info)
    {
        /// <summary>The key's path in the device's signing kit: the derivation path of the key info.</summary>
        public string bkna => info is DataPayload payload ? payload.Path : "";
    }

    public static BigInteger __n49803a9be88f94ceb1e4d55d(this INetworkInfo network) => network.GetChainId();
}
