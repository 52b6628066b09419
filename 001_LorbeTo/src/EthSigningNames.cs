/// <summary>
/// The name EthSigningApiHandler reads a key's device path by.
/// </summary>
internal static class EthSigningNames
{
    extension(AddressInfo info)
    {
        /// <summary>The key's path in the device's signing kit: the derivation path of the key info.</summary>
        public string DevicePath => info is DataPayload payload ? payload.Path : "";
    }
}
