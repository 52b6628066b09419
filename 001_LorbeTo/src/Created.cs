/// <summary>
/// The answer of ApplicationExtensions.TryCreateValueAsync.
/// </summary>
internal sealed class Created
{
}
