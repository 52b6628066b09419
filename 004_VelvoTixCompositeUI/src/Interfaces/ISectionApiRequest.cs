/*
 * Defines section API requests. The non-generic form builds a request that fetches sections for a
 * parent shell, opens itself through the application, and dispatches to a handler. The generic
 * form implements all three by casting itself to TRequest, a cast that the self-referencing
 * constraint makes valid.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface ISectionApiRequest : IApiRequestBase
{
    GetSectionsRequestBase GetSectionsRequest(ISectionShell parentShell, IReadOnlyMetadataContext? metadata);

    Task OpenAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);

    TResponse TryInvoke<TResponse>(ISectionApiRequestHandler component, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);

    bool IsReloadOnReopen => true;
}

public interface ISectionApiRequest<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)] TRequest, TResult> : ISectionApiRequest<TResult>,
    IAsyncApiRequest<IDordelixApplication, TRequest, Optional<TResult>>, ISupportInvokeAllApiRequest<TRequest>, ISupportReverseInvokeApiRequest<TRequest>,
    IValidatableResponseApiRequest<TRequest, Optional<TResult>>, IAsyncCleanableResponseApiRequest<TRequest, Optional<TResult>> where TRequest : class, ISectionApiRequest<TRequest, TResult>
{
    GetSectionsRequestBase ISectionApiRequest.GetSectionsRequest(ISectionShell parentShell, IReadOnlyMetadataContext? metadata) => new GetSectionsRequest<TRequest>(parentShell, (TRequest) this);

    /// <summary>
    /// The non-generic open drops the Optional result and exposes only completion, faults and
    /// cancellation.
    /// </summary>
    Task ISectionApiRequest.OpenAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, TRequest, ValueTask<Optional<TResult>>>((TRequest) this, metadata, cancellationToken).AsVoidTask();

    /// <summary>
    /// The handler's generic overload is called with TResult so it learns the concrete result type;
    /// the double cast through object compiles for any TResponse but throws InvalidCastException at
    /// run time if the handler's return value is not a TResponse.
    /// </summary>
    TResponse ISectionApiRequest.TryInvoke<TResponse>(ISectionApiRequestHandler component, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => (TResponse) (object) component.HandleGeneric<TResult>(this, application, metadata, cancellationToken);

    /// <summary>
    /// Uses the same application invocation as the non-generic open but keeps the Optional result.
    /// </summary>
    ValueTask<Optional<TResult>> ISectionApiRequest<TResult>.OpenAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, TRequest, ValueTask<Optional<TResult>>>((TRequest) this, metadata, cancellationToken);
}
