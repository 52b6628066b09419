/// <summary>
/// A key a binding lookup request carries.
/// </summary>
internal sealed class BindingKey
{
}
