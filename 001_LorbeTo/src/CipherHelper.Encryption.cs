/// <summary>
/// The names ApiHandlerDecorator encrypts (bjdb) and decrypts (bjdc) a wallet's data with its key by.
/// </summary>
internal static partial class CipherHelper
{
    public static ApiHandle bjdb(ApiHandle key, ApiHandle data) => EncryptBuffer(key, data);

    public static ApiHandle bjdc(ApiHandle key, ApiHandle data) => DecryptBuffer(key, data);
}
