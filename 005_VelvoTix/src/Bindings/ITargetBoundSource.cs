namespace VelvoTix.Bindings;

/// <summary>
/// A source that stands for something of the binding's target (such as its data context): the
/// binding reads the source that BindTo gives for its own target.
/// </summary>
internal interface ITargetBoundSource
{
    object BindTo(object target);
}
