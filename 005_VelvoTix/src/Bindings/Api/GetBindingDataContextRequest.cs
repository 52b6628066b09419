using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks for the name of the data-context type of a binding target; the caller disposes the answer.
/// </summary>
public readonly struct GetBindingDataContextRequest : IApiRequest<IBindingManager, GetBindingDataContextRequest, Disposable<ReadOnlyMemory<char>, IDisposable>>
{
    public GetBindingDataContextRequest(object target)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
    }

    public object Target { get; }
}
