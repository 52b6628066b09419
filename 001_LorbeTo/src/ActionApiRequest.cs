/*
 * Wraps an async delegate over optional metadata and a cancellation token as a section API request
 * with a Unit result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class ActionApiRequest : ISectionApiRequest<ActionApiRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    public ActionApiRequest(Func<IReadOnlyMetadataContext?, CancellationToken, Task> action)
    {
        // A null delegate is rejected here, so Action is never null.
        Should.NotBeNull(action, nameof(action));
        Action = action;
    }

    public Func<IReadOnlyMetadataContext?, CancellationToken, Task> Action { get; }
}
