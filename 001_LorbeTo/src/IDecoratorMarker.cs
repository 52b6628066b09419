/// <summary>
/// A decorator that wraps a model; while enabled, it stands for the model in lists.
/// </summary>
internal interface IDecoratorMarker
{
    bool IsEnabled();
}
