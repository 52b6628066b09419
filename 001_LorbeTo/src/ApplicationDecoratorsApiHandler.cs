/*
 * Handler that answers an application request with the whole currencies collection, wrapped as a
 * list that is not pooled.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using System.Threading;

internal sealed partial class ApplicationDecoratorsApiHandler : IApiHandlerComponent<IDordelixApplication, ApplicationRequest, PooledReadOnlyList<IDecorable<CurrencyBase>>>, IApiHandlerComponent<IDordelixApplication, DecoratorRequest, IDecorable<CurrencyBase>>
{

    public ApplicationDecoratorsApiHandler()
    {
    }

    public PooledReadOnlyList<IDecorable<CurrencyBase>> TryInvoke(ApplicationRequest request, IDordelixApplication provider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Request, metadata and token are ignored, so every call returns the same shared
        // collection.
        var decorators = Currency.currencies;
        return PooledReadOnlyList.Unpooled(decorators);
    }
}
