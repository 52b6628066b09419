/*
 * Answers address parse requests from an in-memory list of addresses, and passes the request on to
 * the next components when that list has no match. TryInvoke uses the list only when the request
 * names a network and lacks the SkipCache flag. In that case it first awaits the shared load task
 * and then returns the first matching address as a one-item pooled list. GetLoadTask runs under a
 * lock, so concurrent callers share a single load task until NeedsRestart reports that it must be
 * replaced.
 */
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class AddressApiHandlerComponent : IApiHandlerDecorator<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>
{
    private Task? _loadTask;
    private ImmutableList<Address> _addresses;

    public AddressApiHandlerComponent()
    {
        // The list starts empty, so a scan finds no match instead of hitting null.
        _addresses = ImmutableList<Address>.Empty;
    }

    public ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> Components { get; set; }

    public ApiContext Owner { get; set; }

    public async ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext source, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Network != null && !request.Options.HasFlag(RequestFlags.SkipCache))
        {
            await GetLoadTask(source).ConfigureAwait(false);
            foreach (var address in _addresses)
            {
                if (ApiRequestChecks.IsMatch(address, request.Network.Id, request.Text.Span))
                    return PooledReadOnlyList.Get(address);
            }
        }

        return await Components.TryInvoke(request, source, metadata, cancellationToken).ConfigureAwait(false);
    }

    private Task GetLoadTask(ApiContext context)
    {
        lock (this)
        {
            if (ShellRefreshHelper.NeedsRestart(_loadTask))
                _loadTask = LoadAddressesAsync(context);
            return _loadTask!;
        }
    }
}
