/// <summary>
/// The source whose boolean state the application is asked to observe.
/// </summary>
internal sealed class BoolObservableSource
{
}
