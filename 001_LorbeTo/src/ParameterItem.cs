/// <summary>
/// A parameter a request carries.
/// </summary>
internal sealed class ParameterItem
{
}
