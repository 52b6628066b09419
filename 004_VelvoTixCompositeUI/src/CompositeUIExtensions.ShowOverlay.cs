/*
 * Opens a section request as an overlay, either at once or after a delay in milliseconds, and
 * returns a token that cancels it. Both paths share one linked cancellation source, so disposing
 * the token or cancelling the caller's token stops a pending delay and the open call alike. The
 * overlay opens with AnimateClose set to false unless the caller's metadata already holds a value.
 */
using JetBrains.Annotations;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;

namespace VelvoTix.CompositeUI
{
    public static partial class CompositeUIExtensions
    {
        #region Methods

        [MustDisposeResource]
        public static ActionToken ShowOverlay(this IDordelixApplication application, ISectionApiRequest<Unit> request, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
            ShowOverlay(application, request, 0, metadata, cancellationToken);

        [MustDisposeResource]
        public static ActionToken ShowOverlay(this IDordelixApplication application, ISectionApiRequest<Unit> request, int duration, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
        {
            var apiProvider = application;
            var r = request;
            var m = metadata;
            // Linked so that either the caller's token or the returned token can cancel the
            // overlay.
            var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            if (duration == 0)
                ShowOverlayInternal(apiProvider, r, cts, m);
            else
            {
                // The continuation gets the same token, so cancelling during the delay skips the
                // open; failures are logged as navigation exceptions.
                Task.Delay(duration, cts.Token).ContinueWith(_ => ShowOverlayInternal(apiProvider, r, cts, m), cts.Token,
                        TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Current)
                    .LogException(UnhandledExceptionType.Navigation);
            }

            return ActionToken.FromDelegate(cts, s =>
            {
                s.Cancel();
            });
        }

        private static void ShowOverlayInternal(IDordelixApplication application, ISectionApiRequest<Unit> request, CancellationTokenSource cts, IReadOnlyMetadataContext? metadata)
        {
            // An AnimateClose value the caller set explicitly is kept.
            if (metadata is null || !metadata.Contains(NavigationMetadata.AnimateClose))
                metadata = metadata.WithValue(NavigationMetadata.AnimateClose, false);
            request.OpenAsync(application, metadata, cts.Token).LogException(UnhandledExceptionType.Navigation);
        }

        #endregion
    }
}
