/// <summary>
/// The size of a signature of each format: ECDSA r || s and the recovery id (65 bytes), sr25519
/// 64 bytes.
/// </summary>
internal static class ApiConstantsExtensions
{
    public static int GetSize(this ApiConstants format) => format switch
    {
        ApiConstants.Ecdsa => 65,
        ApiConstants.Sr25519 => 64,
        _ => 0
    };
}
