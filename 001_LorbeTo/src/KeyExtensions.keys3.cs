/// <summary>
/// Names the key layer reads under other names: no key kind (avib), the private key kind (anoa),
/// and a key's public key object of a kind (Convert).
/// </summary>
internal static class KeyExtensionsKeys3
{
    extension(ManagedType)
    {
        public static ManagedType None => ManagedType.avib;
    }

    extension(ApiTargetKind)
    {
        public static ApiTargetKind Secret => ApiTargetKind.anoa;

        /// <summary>The kind of the buffers CipherHelper makes: plain bytes.</summary>
        public static ApiTargetKind ahap => ApiTargetKind.Binary;
    }

    extension(KeyCodecBase key)
    {
        public ApiResult3 EncodeRequest(ManagedType type) => key.Convert(type);
    }
}
