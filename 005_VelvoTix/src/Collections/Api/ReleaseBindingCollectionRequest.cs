/*
 * Stateless void request for an IReadOnlyObservableCollection that carries no data. Outside
 * subclasses, the protected constructor makes the shared Instance the way to get one.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public class ReleaseBindingCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, ReleaseBindingCollectionRequest>,
    ISupportReverseInvokeApiRequest<ReleaseBindingCollectionRequest>
{
    public static readonly ReleaseBindingCollectionRequest Instance = new();

    protected ReleaseBindingCollectionRequest()
    {
    }
}
