/// <summary>
/// The resources the balance service gives for a list of addresses.
/// </summary>
internal sealed class ResourceSet
{
}
