/// <summary>
/// The answer of a provider request.
/// </summary>
internal sealed class ProviderResult
{
}
