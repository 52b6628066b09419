/*
 * Holds the private helper types behind the extension methods: a header decorator that shows,
 * clears or marks invisible the header of a flattened composite section, an adapter from delegates
 * to IObserver, and observers that report subscription failures to the application's error
 * handling with a retry path. ErrorHandlerObserver keeps its live subscription in one field and
 * stores itself there as the disposed marker. A retry swaps a new subscription in and disposes the
 * old one, and Dispose also cancels any app error recorded under the observer's action id.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Decorators;
using VelvoTix.Collections.Internal;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTixApi = VelvoTix.CompositeUI.Extensions.VelvoTixCompositeUIApiExtensions;

namespace VelvoTix.CompositeUI
{
    public static partial class CompositeUIExtensions
    {
        private sealed class CompositeSectionHeaderFooter : HeaderFooterCollectionDecorator
        {
            #region Fields

            /// <summary>
            /// Last applied visibility; it starts as null, and a call with the same value returns
            /// without touching the header.
            /// </summary>
            private SectionVisibility? _visibility;

            #endregion Fields

            #region Methods

            /// <summary>
            /// Hidden clears the header, visible shows the section itself, and any other state
            /// shows the section as an IInvisibleSection.
            /// </summary>
            public CompositeSectionHeaderFooter UpdateVisibility(object v, SectionVisibility value)
            {
                if (_visibility == value)
                    return this;
                _visibility = value;
                if (value.IsHidden())
                    SetHeader(default);
                else if (value.IsVisible())
                    SetHeader(v);
                else
                {
                    // Leaves a header alone when it already holds exactly one invisible section,
                    // so repeated updates do not replace it.
                    var header = Header;
                    if (header is null || header.Count != 1 || header[0] is not IInvisibleSection)
                        SetHeader(ItemOrIReadOnlyList.FromItem<object>(v.AsInvisibleSection()));
                }
                return this;
            }

            #endregion
        }

        #region Nested types

        /// <summary>
        /// Turns onNext and onCompleted delegates into an IObserver. OnError is empty;
        /// ErrorHandlerObserver handles errors itself and does not forward OnError to this inner
        /// observer.
        /// </summary>
        private sealed class ActionObserver<T> : IObserver<T>
        {
            #region Fields

            private readonly Action<T> _onChanged;
            private readonly Action? _onCompleted;

            #endregion

            #region Constructors

            public ActionObserver(Action<T> onNext, Action? onCompleted)
            {
                _onChanged = onNext;
                _onCompleted = onCompleted;
            }
            #endregion

            #region Implementation of interfaces
            
            public void OnCompleted() => _onCompleted?.Invoke();

            public void OnError(Exception error)
            {
            }

            public void OnNext(T value) => _onChanged(value);

            #endregion
        }

        /// <summary>
        /// Lets the app error handling retry a failed SelectManyAsync item: Source reports the
        /// handler's collection, and a retry ignores the error info and metadata and only triggers
        /// ReloadAsync on that handler.
        /// </summary>
        private sealed class SelectManyErrorRetryHandler : IAppErrorRetryHandler
        {
            #region Fields

            private readonly SelectManyAsyncHandler _handler;

            #endregion
            
            #region Constructors

            public SelectManyErrorRetryHandler(SelectManyAsyncHandler handler) => _handler = handler;

            #endregion

            #region Implementation of interfaces

            public object? Source => _handler.ObservableCollection;

            public ValueTask<bool?> RetryAsync(IAppErrorInfo appErrorInfo, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => _handler.ReloadAsync().AsValueTask<bool?>();

            #endregion
        }

        [SuppressMessage("ReSharper", "MethodHasAsyncOverload")]
        private abstract class ErrorHandlerObserver : IDisposable, IAppErrorRetryHandler
        {
            #region Fields

            private readonly object _source;
            private readonly string _actionId;

            /// <summary>
            /// Holds the live subscription, null before the first one, or this observer once
            /// disposed; it is changed only through Interlocked calls, so a retry racing with
            /// Dispose cannot leave a subscription installed after disposal.
            /// </summary>
            private IDisposable? _currentListener;

            #endregion

            #region Constructors

            protected ErrorHandlerObserver(object source)
            {
                _source = source;
                // Per-instance id, "a" followed by the next counter value, under which this
                // observer's app errors are raised and later cancelled.
                _actionId = "a" + Default.NextCounter();
            }

            #endregion

            #region Properties

            public abstract object? Source { get; }

            /// <summary>
            /// Dispose stores this observer in _currentListener, which tells disposed apart from
            /// not yet subscribed (null).
            /// </summary>
            protected bool IsDisposed => _currentListener == this;

            #endregion

            #region Implementation of interfaces

            protected abstract IDisposable Subscribe();

            /// <summary>
            /// Errors after disposal are dropped; otherwise they are reported to the app with this
            /// observer as the retry handler.
            /// </summary>
            public void OnError(Exception error)
            {
                if (IsDisposed)
                    return;
                HandleException(error, null);
            }

            /// <summary>
            /// A retry resubscribes synchronously; the result is null when the pending error could
            /// not be cancelled or the observer is disposed, false when subscribing threw, and true
            /// on success.
            /// </summary>
            public ValueTask<bool?> RetryAsync(IAppErrorInfo appErrorInfo, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
                new(Subscribe(appErrorInfo, metadata));

            public void Dispose()
            {
                // Marking disposed first makes a concurrent Subscribe dispose its new subscription
                // instead of installing it; a second Dispose finds the marker and returns.
                var listener = Interlocked.Exchange(ref _currentListener, this);
                if (listener == this) // disposed
                    return;
                listener?.Dispose();
                // Cancels any app error still registered under this observer's source and action
                // id.
                VelvoTixApi.OnCancelAppErrorById(IDordelixService<IDordelixApplication>.Instance, _source, _actionId);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Installs a fresh subscription in place of the previous one. On a retry the pending
            /// app error is cancelled first, and a false result from that cancellation aborts with
            /// null.
            /// </summary>
            protected bool? Subscribe(IAppErrorInfo? appErrorInfo, IReadOnlyMetadataContext? metadata)
            {
                if (appErrorInfo is not null && !VelvoTixApi.OnCancelAppError(IDordelixService<IDordelixApplication>.Instance, appErrorInfo, metadata))
                    return null;

                if (IsDisposed)
                    return null;

                IDisposable? subscriber = null;
                try
                {
                    // Subscribing happens before the swap; values emitted during it are still
                    // forwarded, because OnNext only checks for disposal.
                    subscriber = Subscribe();
                    // Compare-and-swap loop: if Dispose has stored the marker meanwhile, the new
                    // subscription is dropped; otherwise it replaces the old one, which is
                    // disposed only after the swap succeeds.
                    while (true)
                    {
                        var result = Volatile.Read(ref _currentListener);
                        if (result == this)
                        {
                            subscriber.Dispose();
                            return null;
                        }

                        if (Interlocked.CompareExchange(ref _currentListener, subscriber, result) == result)
                        {
                            result?.Dispose();
                            break;
                        }
                    }

                    return true;
                }
                catch (Exception e)
                {
                    // Disposes any subscription already obtained and reports the exception through
                    // the app error path, which offers this observer for retry.
                    subscriber?.Dispose();
                    HandleException(e, metadata);
                    return false;
                }
            }

            /// <summary>
            /// Runs without being awaited, so callers continue at once; a failure while reporting
            /// the error goes to OnUnhandledException as a System exception instead of escaping the
            /// async void method.
            /// </summary>
            private async void HandleException(Exception e, IReadOnlyMetadataContext? metadata)
            {
                try
                {
                    await IDordelixService<IDordelixApplication>.Instance.OnAppErrorAsync(_source, e, _actionId, this).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(ex, UnhandledExceptionType.System, _source, metadata);
                }
            }

            #endregion
        }

        /// <summary>
        /// Subscribes in its constructor, so creating it starts the subscription immediately;
        /// Source for retry is the observable, while errors are raised under the source object
        /// passed in.
        /// </summary>
        private sealed class ErrorHandlerObserver<T> : ErrorHandlerObserver, IObserver<T>
        {
            #region Fields

            private readonly IObservable<T> _observable;
            private readonly IObserver<T> _observer;

            #endregion

            #region Constructors

            public ErrorHandlerObserver(object source, IObservable<T> observable, IObserver<T> observer, IReadOnlyMetadataContext? metadata) : base(source)
            {
                _observable = observable;
                _observer = observer;
                Subscribe(null, metadata);
            }

            #endregion

            #region Properties

            public override object? Source => _observable;

            #endregion

            #region Implementation of interfaces

            public void OnNext(T value)
            {
                if (!IsDisposed)
                    _observer.OnNext(value);
            }

            /// <summary>
            /// Completion is forwarded to the observer, then the observer disposes itself, removing
            /// the subscription and cancelling its app error.
            /// </summary>
            public void OnCompleted()
            {
                _observer.OnCompleted();
                Dispose();
            }

            /// <summary>
            /// Called by the base class on the first subscribe and on each retry.
            /// </summary>
            protected override IDisposable Subscribe() => _observable.Subscribe(this);

            #endregion
        }

        #endregion
    }
}
