/*
 * Holds one application error: its source, exception, optional action id, fatal flag and an
 * optional retry handler that can run at most once. Retrying and cancelling both take the handler
 * out atomically, so whichever comes first wins. Metadata lives on the object itself through its
 * MetadataContext base.
 */
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.App
{
    public class AppErrorInfo : MetadataContext, IAppErrorInfo
    {
        private IAppErrorRetryHandler? _retryHandler;

        public AppErrorInfo(object source, Exception exception, string? actionId, IAppErrorRetryHandler? retryHandler, bool isFatal)
        {
            Should.NotBeNull(source, nameof(source));
            Should.NotBeNull(exception, nameof(exception));
            _retryHandler = retryHandler;
            IsFatal = isFatal;
            Source = source;
            ActionId = actionId;
            Exception = exception;
        }

        public bool IsFatal { get; }

        public object Source { get; }

        public object? HandlerSource => _retryHandler?.Source;

        public string? ActionId { get; }

        public Exception Exception { get; }

        public IMetadataContext Metadata => this;

        public override string ToString() => Exception.ToString();

        public async ValueTask<bool?> RetryAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            try
            {
                // Swapping in null makes retry one-shot: a second call, or any call after
                // OnCanceled, returns null.
                var handler = Interlocked.Exchange(ref _retryHandler, null);
                if (handler == null)
                    return null;
                return await handler.RetryAsync(this, metadata, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // A throwing handler is reported to the application as a system exception, and the
                // retry returns false instead of rethrowing.
                IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, metadata);
                return false;
            }
        }

        public void OnCanceled(IReadOnlyMetadataContext? metadata) => Interlocked.Exchange(ref _retryHandler, null);
    }
}
