/*
 * Lets a navigation skip its conditions: when the navigation context's own metadata carries the
 * SuppressNavigationCondition flag, the check answers true at once; otherwise it forwards to the
 * inner handlers.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation
{
    public sealed class SuppressNavigationConditionDecorator : IApiHandlerDecorator<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>>
    {
        #region Properties

        /// <summary>
        /// Lower than OnNavigatingDecorator's priority, so the navigating notification still follows.
        /// </summary>
        public int Priority { get; } = 1073731823;

        public ApiProviderDecoratedComponents<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>> Components { get; set; }

        public INavigationDispatcher? Owner { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The flag is read from request.NavigationContext.Metadata, not from the metadata
        /// argument, so passing it only with this call suppresses nothing. The method is not async
        /// and hands back the inner ValueTask directly.
        /// </summary>
        public ValueTask<bool?> TryInvoke(OnNavigatingAsyncRequest request, INavigationDispatcher apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            // Returning true here skips the inner components entirely, so no condition is asked.
            if (request.NavigationContext.Metadata.Get(NavigationMetadata.SuppressNavigationCondition))
                return new ValueTask<bool?>(true);

            // The inner result, null included, passes through unchanged.
            return Components.TryInvoke(request, apiProvider, metadata, cancellationToken);
        }

        #endregion
    }
}
