/// <summary>
/// An object a binding reads its target from: the object itself, which may be a wrapper of the
/// target.
/// </summary>
internal readonly struct ObjectSource
{
    public ObjectSource(object? value)
    {
        Value = value;
    }

    public object? Value { get; }
}
