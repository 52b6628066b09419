namespace VelvoTix.Bindings;

/// <summary>
/// The direction a code binding copies its value in: from the source to the target, both ways, or
/// from the target to the source only.
/// </summary>
public enum BindingMode
{
    OneWay,
    TwoWay,
    OneWayToSource
}
