/// <summary>
/// A child page of an address that the balance service lists.
/// </summary>
internal sealed class Child
{
}
