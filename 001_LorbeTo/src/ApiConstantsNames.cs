/// <summary>
/// The name of a signature format, as the claim API's CryptoSignatureType names it once
/// upper-cased (ECDSA, SR25519).
/// </summary>
internal static class ApiConstantsNames
{
    extension(ApiConstants format)
    {
        public string Name => format switch
        {
            ApiConstants.Ecdsa => nameof(ApiConstants.Ecdsa),
            ApiConstants.Sr25519 => nameof(ApiConstants.Sr25519),
            _ => nameof(ApiConstants.None)
        };
    }
}
