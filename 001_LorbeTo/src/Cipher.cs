using System;

/// <summary>
/// A key that signs: Encode writes the signature of a message in a format it supports.
/// </summary>
internal interface Cipher : ApiKey, VelvoTix.Common.Interfaces.IHasId<string>
{
    bool IsSupportedFormat(ApiConstants format);

    int Encode(ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature);

    /// <summary>IsSupportedFormat under the name the signing handlers call.</summary>
    bool Supports(ApiConstants format) => IsSupportedFormat(format);

    /// <summary>Encode under the name the signing handlers call: the length written.</summary>
    int Sign(ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature) => Encode(format, message, signature);
}
