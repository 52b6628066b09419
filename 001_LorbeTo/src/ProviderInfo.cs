/// <summary>
/// A swap provider.
/// </summary>
internal sealed class ProviderInfo
{
}
