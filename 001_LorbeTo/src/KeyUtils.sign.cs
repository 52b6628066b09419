using System.Runtime.InteropServices;
using System.Text;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Secrets that are text (a password: its chars, two bytes each) and new random secrets.
/// </summary>
internal static partial class KeyUtils
{
    /// <summary>The count of bytes the text secret takes in the encoding.</summary>
    public static int GetByteCount(SecretBuffer buffer, Encoding encoding) => encoding.GetByteCount(MemoryMarshal.Cast<byte, char>(buffer.Data));

    /// <summary>Writes the text secret in the encoding; flush as the encoder takes it. The count written.</summary>
    public static int GetBytes(SecretBuffer buffer, Encoding encoding, bool flush, Span<byte> destination) =>
        encoding.GetEncoder().GetBytes(MemoryMarshal.Cast<byte, char>(buffer.Data), destination, flush);

    /// <summary>
    /// A new random secret of size bytes, stored under the name on the security service; the
    /// caller owns the handle it gets.
    /// </summary>
    public static async ValueTask<Disposable<ApiHandle>> GenerateKeyAsync(ApiCallContext context, string name, EnumFlags<AccountType> accountType, int size,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var key = new byte[size];
        Checksum.FillRandom(key);
        var handle = new ApiHandle(key, ApiTargetKind.Binary);
        await ApiClient.WriteAsync(context, name, accountType, Disposable.Get(handle, false), metadata, cancellationToken).ConfigureAwait(false);
        return Disposable.ToDisposable(handle);
    }
}
