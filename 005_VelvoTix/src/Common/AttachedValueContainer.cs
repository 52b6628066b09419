namespace VelvoTix.Common;

/// <summary>
/// The attached values of an object that keeps them in a field of its own; a default container
/// holds none yet.
/// </summary>
public struct AttachedValueContainer
{
    internal Dictionary<string, object?>? Values;
}
