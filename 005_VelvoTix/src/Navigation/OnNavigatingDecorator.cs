/*
 * Wraps the asynchronous navigating check and, after the inner handlers answer, reports the
 * navigation through the dispatcher's OnNavigating unless the answer was a refusal.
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
    public sealed class OnNavigatingDecorator : IApiHandlerDecorator<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>>
    {
        #region Properties

        public int Priority { get; } = 1073741823;

        /// <summary>
        /// TryInvoke reaches the inner handlers only through this, so it must be assigned before
        /// the first request.
        /// </summary>
        public ApiProviderDecoratedComponents<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>> Components { get; set; }

        public INavigationDispatcher? Owner { get; set; }

        #endregion

        #region Methods

        public async ValueTask<bool?> TryInvoke(OnNavigatingAsyncRequest request, INavigationDispatcher apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var result = await Components.TryInvoke(request, apiProvider, metadata, cancellationToken).ConfigureAwait(false);
            // Null, meaning no handler decided, counts as permission here; only an explicit false
            // skips the notification. The result, null included, is returned unchanged.
            if (result.GetValueOrDefault(true))
                apiProvider.OnNavigating(request.NavigationContext, metadata);
            return result;
        }

        #endregion
    }
}
