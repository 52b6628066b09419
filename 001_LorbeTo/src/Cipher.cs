using System;

/// <summary>
/// A key that signs: Encode writes the signature of a message in a format it supports.
/// </summary>
internal interface Cipher : ApiKey
{
    bool IsSupportedFormat(ApiConstants format);

    int Encode(ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature);
}
