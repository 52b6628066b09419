using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Components;

/// <summary>
/// The mode of a binding that passes the first value of its sources on to the target and then
/// stops following them.
/// </summary>
public sealed class OneTimeBindingMode : IBindingComponent
{
    public static readonly OneTimeBindingMode Instance = new();

    private OneTimeBindingMode()
    {
    }

    public bool OnTargetUpdated(IBinding binding, IReadOnlyMetadataContext? metadata) => false;
}
