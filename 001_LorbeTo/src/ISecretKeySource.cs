using System;

/// <summary>
/// A key that holds a private key: its length, a copy of a part of it, and a buffer of it.
/// </summary>
internal interface ISecretKeySource
{
    int GetKeyLength();

    SecretBuffer ExportSecret(ApiTargetKind format, int offset, int length);

    void CopySecret(Span<byte> destination, int offset, int length);
}
