/// <summary>
/// Display forms of addresses.
/// </summary>
internal static class AddressExtensions
{
    /// <summary>
    /// The first six and last four characters joined by an ellipsis; a text of twelve characters
    /// or fewer is kept whole.
    /// </summary>
    public static string ToShortFormat(this Address address)
    {
        var value = address.Value;
        return value.Length <= 12 ? value : value[..6] + "…" + value[^4..];
    }
}
