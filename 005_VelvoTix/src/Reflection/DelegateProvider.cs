using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection;

/// <summary>
/// Makes delegates of methods: bound to the target when there is one, open otherwise.
/// </summary>
public sealed class DelegateProvider : IApiHandlerComponent<IReflectionManager, CreateDelegateRequest, Delegate?>,
    IApiHandlerComponent<IReflectionManager, CanCreateDelegateRequest, bool?>, IHasPriority
{
    public int Priority { get; init; }

    public Delegate? TryInvoke(CreateDelegateRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        request.Target == null
            ? Delegate.CreateDelegate(request.DelegateType, request.Method, false)
            : Delegate.CreateDelegate(request.DelegateType, request.Target, request.Method, false);

    public bool? TryInvoke(CanCreateDelegateRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        Delegate.CreateDelegate(request.DelegateType, request.Method, false) != null;
}
