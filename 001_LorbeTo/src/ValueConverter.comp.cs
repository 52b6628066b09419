using System.Globalization;

internal static partial class ValueConverter
{
    /// <summary>A count as it is stored: a plain integer in invariant form, e.g. "3".</summary>
    public static string Serialize(int value) => value.ToString(CultureInfo.InvariantCulture);
}
