using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks for the member that enables the target when a bound command can execute.
/// </summary>
public readonly struct GetToggleEnabledMemberRequest : IApiRequest<IBindingManager, GetToggleEnabledMemberRequest, string?>
{
    public GetToggleEnabledMemberRequest(object target)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
    }

    public object Target { get; }
}
