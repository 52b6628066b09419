using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

internal sealed class EmptyCollectionApiRequest
    : IAsyncApiRequest<BindingTarget, EmptyCollectionApiRequest, IReadOnlyObservableCollection<IDatedItem>>
    , IValueTaskAsyncApiRequestBase<BindingTarget, EmptyCollectionApiRequest, IReadOnlyObservableCollection<IDatedItem>>
    , ISupportInvokeAllApiRequest<EmptyCollectionApiRequest>
    , ISupportReverseInvokeApiRequest<EmptyCollectionApiRequest>
    , IValidatableResponseApiRequest<EmptyCollectionApiRequest, IReadOnlyObservableCollection<IDatedItem>>
    , IAsyncCleanableResponseApiRequest<EmptyCollectionApiRequest, IReadOnlyObservableCollection<IDatedItem>>
{
    /// <summary>
    /// This request carries no data, so one shared instance serves every call. The private
    /// constructor stops any other instance from being made.
    /// </summary>
    public static readonly EmptyCollectionApiRequest Instance = new EmptyCollectionApiRequest();

    private EmptyCollectionApiRequest()
    {
    }
}
