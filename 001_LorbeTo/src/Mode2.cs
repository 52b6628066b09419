/// <summary>
/// The mode a mode request is made in.
/// </summary>
internal enum Mode2
{
}
