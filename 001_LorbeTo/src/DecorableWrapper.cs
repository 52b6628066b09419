/*
 * Wraps an IDecorable<T>, rejecting a null model at construction, and exposes it both as Model and
 * as the untyped IWrapper target; IsEnabled always returns true.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;

internal sealed class DecorableWrapper<T> : IDecorable<T>, IWrapper<object>, IDecoratorMarker where T : class
{
    private readonly IDecorable<T> _model;

    public DecorableWrapper(IDecorable<T> model)
    {
        Should.NotBeNull(model, nameof(model));
        _model = model;
    }

    public IDecorable<T> Model => _model;

    object IWrapper<object>.Target => _model;

    public bool IsEnabled() => true;
}
