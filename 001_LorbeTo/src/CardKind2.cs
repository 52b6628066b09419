/// <summary>
/// How a card section is drawn; Compact cards use their own template.
/// </summary>
internal enum CardKind2
{
    Default2,
    Compact
}
