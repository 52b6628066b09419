/// <summary>
/// What the bytes of an ApiHandle hold.
/// </summary>
internal enum ApiTargetKind
{
    Binary
}
