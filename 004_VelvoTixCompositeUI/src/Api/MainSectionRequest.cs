/*
 * Request to show the main section, handled by application API providers.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;

namespace VelvoTix.CompositeUI.Api;

public class MainSectionRequest : IVoidSectionApiRequest<MainSectionRequest>
{
    /// <summary>
    /// The shared instance always clears the back stack; subclasses can pass false through the
    /// protected constructor.
    /// </summary>
    public static readonly MainSectionRequest Instance = new(true);

    protected MainSectionRequest(bool clearBackStack)
    {
        ClearBackStack = clearBackStack;
    }

    protected bool ClearBackStack { get; }

    public static ValueTask<Optional<Unit>> TryInvoke(ItemOrArray<IApiProviderComponent<IDordelixApplication>> providers, MainSectionRequest request, IDordelixApplication executionContext,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // The flag reaches handlers only as the NavigationMetadata.ClearBackStack value, added to
        // the metadata before forwarding to the providers.
        if (request.ClearBackStack)
            metadata = metadata.WithValue(NavigationMetadata.ClearBackStack, true);
        return providers.ApiRequestAsyncImpl<IDordelixApplication, MainSectionRequest, Optional<Unit>>(request, executionContext, metadata, cancellationToken);
    }
}
