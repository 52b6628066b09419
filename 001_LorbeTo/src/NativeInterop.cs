using System;
using System.Globalization;

/// <summary>
/// Checks of the native library's results and access to its memory.
/// </summary>
internal static partial class NativeInterop
{
    /// <summary>Throws when a native call returned a failure code (KeyUtils.ThrowIfFailed).</summary>
    public static void nxp(int result, string? message) => KeyUtils.ThrowIfFailed(result, message);

    /// <summary>The pointer a native call returned; throws for 0 (KeyUtils.ThrowIfZero).</summary>
    public static nint nxo(nint pointer, string? message) => KeyUtils.ThrowIfZero(pointer, message);

    /// <summary>The size bytes of a native block (KeyUtils.AsSpan).</summary>
    public static Span<byte> nxh(nint pointer, int size) => KeyUtils.AsSpan(pointer, size);

    /// <summary>The number in the invariant culture, as a derivation path writes it.</summary>
    public static string ToInvariantString(uint value) => value.ToString(CultureInfo.InvariantCulture);

    /// <summary>The number in the invariant culture, as a derivation path writes it.</summary>
    public static string ToInvariantString(int value) => value.ToString(CultureInfo.InvariantCulture);
}
