/// <summary>
/// The style an icon action section asks of its view, set through IconBinder.SetStyle. No caller
/// names a value yet.
/// </summary>
internal enum StyleValue
{
}
