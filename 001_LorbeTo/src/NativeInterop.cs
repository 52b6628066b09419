using System.Globalization;

/// <summary>
/// Numbers as derivation paths write them.
/// </summary>
internal static partial class NativeInterop
{
    /// <summary>The number in the invariant culture, as a derivation path writes it.</summary>
    public static string ToInvariantString(uint value) => value.ToString(CultureInfo.InvariantCulture);

    /// <summary>The number in the invariant culture, as a derivation path writes it.</summary>
    public static string ToInvariantString(int value) => value.ToString(CultureInfo.InvariantCulture);
}
