namespace VelvoTix.Bindings;

/// <summary>
/// The target of a binding just written, from which the next binding of the same target starts.
/// </summary>
public readonly struct BindingResult<T> where T : class
{
    public BindingResult(T target)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
    }

    public T Target { get; }
}
