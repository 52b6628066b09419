/*
 * Lets a section API request hand its open handling to a nested request that it picks from
 * metadata.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IHasNestedSectionApiRequest<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)] TRequest, TResult> : ISectionApiRequest<TRequest, TResult>, IHasOpenHandlerSectionApiRequest<TResult> where TRequest : class, IHasNestedSectionApiRequest<TRequest, TResult>
{
    ValueTask<Optional<Optional<TResult>>> IHasOpenHandlerSectionApiRequest<TResult>.HandleAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var task = TryGetWorkflowSectionRequest(metadata);
        // When no nested request is found, the result is default, an empty outer Optional.
        if (task == null)
            return default;
        var openTask = task.OpenAsync(application, metadata, cancellationToken);
        // A synchronously finished open returns its result wrapped in the outer Optional, so no
        // Task is allocated.
        if (openTask.IsCompletedSuccessfully)
            return new ValueTask<Optional<Optional<TResult>>>(openTask.Result);
        // The nested request is passed as continuation state so the static lambda can dispose it
        // if it is IDisposable; ExecuteSynchronously runs the continuation on the thread that
        // completes the open.
        return openTask.AsTask().ContinueWith(static (t, s) =>
        {
            (s as IDisposable)?.Dispose();
            return Optional.Get(t.Result);
        }, task, cancellationToken, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Current).AsValueTask();
    }

    ISectionApiRequest<TResult>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata);
}
