using System.Globalization;

internal static partial class NativeInterop
{
    /// <summary>The number in the invariant culture, as a derivation path writes it.</summary>
    public static string ToInvariantString(uint value) => value.ToString(CultureInfo.InvariantCulture);

    /// <summary>The number in the invariant culture, as a derivation path writes it.</summary>
    public static string ToInvariantString(int value) => value.ToString(CultureInfo.InvariantCulture);
}
