/// <summary>
/// Marks a request value that the app's API extensions pass by value.
/// </summary>
internal interface IApiAddress
{
}
