/*
 * Lets a callback see every result of a given request type. TryInvoke forwards the request to the
 * decorated handlers, passes the request and the awaited result to the handler, then returns that
 * result unchanged. OnAttached registers the decorator as a component of the static service
 * instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ResultObserverDecorator<T, TRequest, TResult> : IApiHandlerDecorator<T, TRequest, ValueTask<TResult>>, ISingleAttachableDecorator<T, IApiProviderComponent<T>, TRequest>,
    IApiHandlerComponent<T, TRequest, ValueTask<TResult>>, IInvisibleSection, ISuppressAppErrorsListenerSection
    where T : class, IApiProvider<T>, IDordelixService<T>
        where TRequest : IApiRequestBase<T, TRequest, ValueTask<TResult>>
{
    #region Fields

    private readonly Action<TRequest, TResult> _handler;

    #endregion

    #region Constructors

    public ResultObserverDecorator(Action<TRequest, TResult> handler)
    {
        Should.NotBeNull(handler, nameof(handler));
        _handler = handler;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Components and Owner start as null! and must be assigned before TryInvoke runs, or the first
    /// call dereferences null.
    /// </summary>
    public ApiProviderDecoratedComponents<T, TRequest, ValueTask<TResult>> Components { get; set; } = null!;

    public int Priority => int.MaxValue;

    public T Owner { get; set; } = null!;

    #endregion

    #region Implementation of interfaces

    public async ValueTask<TResult> TryInvoke(TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // If the inner call throws, the handler is not run; with ConfigureAwait(false) the handler
        // may run off the caller's synchronization context.
        TResult result = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        // An exception from the handler propagates to the caller, and the result is then not
        // returned.
        _handler(request, result);
        return result;
    }

    public void OnAttached(IShell owner)
    {
        IDordelixService<T>.Instance.AddComponent(this);
    }
    #endregion
}
