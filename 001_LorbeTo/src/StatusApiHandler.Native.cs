using Android.Runtime;
using LorbeTo.Native;
using VelvoTix.Common;

internal sealed partial class StatusApiHandler
{
    /// <summary>
    /// Seals (true) or opens (false) a local account's secret with the device key store's key named
    /// after the key with the 'e' kind; default when the key store gives nothing back.
    /// </summary>
    private static unsafe ApiHandle CreateHandle(string key, Disposable<ApiHandle> secret, bool seal)
    {
        var alias = KeyNames.Format('e', key);
        var buffer = secret.Target.Open();
        try
        {
            fixed (byte* pointer = buffer.Data)
            {
                // The direct buffer points at the pinned bytes, so it is used only inside this block.
                using var input = Java.Lang.Object.GetObject<Java.Nio.Buffer>(JNIEnv.NewDirectByteBuffer((nint)pointer, buffer.Data.Length), JniHandleOwnership.TransferLocalRef);
                using var output = seal ? NativeCryptoUtils.Encrypt(alias, input) : NativeCryptoUtils.Decrypt(alias, input);
                var bytes = NativeCryptoUtils.A(output as Java.Nio.ByteBuffer);
                return bytes == null ? default : new ApiHandle(bytes, ApiTargetKind.Binary);
            }
        }
        finally
        {
            buffer.Release();
        }
    }
}
