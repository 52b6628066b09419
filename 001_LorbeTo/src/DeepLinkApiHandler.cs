using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class DeepLinkApiHandler : IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>, IHasPriority
{
    public int Priority => -1073741824;

    public ValueTask<ISectionApiRequest?> TryInvoke(ApiRequest2 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var url = request.GetUrl();
        // Prefixes are compared ordinally and case-sensitively, and anything after a prefix, such
        // as a query string, is ignored.
        if (url.Span.StartsWith("lorbeto://overview"))
            return new ValueTask<ISectionApiRequest?>(SectionRequests.Overview);
        if (url.Span.StartsWith("lorbeto://collectibles"))
            return new ValueTask<ISectionApiRequest?>(SectionRequests.Overview.WithTab(new TabRequest(OverviewTab.Collectibles, null)));
        if (url.Span.StartsWith("lorbeto://dapp-browser"))
            return new ValueTask<ISectionApiRequest?>(SectionRequests.DappBrowser);
        if (url.Span.StartsWith("lorbeto://token-migration"))
            return new ValueTask<ISectionApiRequest?>(SectionOpenRequest.TokenMigration);
        if (url.Span.StartsWith("lorbeto://asset-migration"))
            return LoadAssetMigrationAsync(metadata, cancellationToken);
        if (url.Span.StartsWith("lorbeto://staking"))
            return new ValueTask<ISectionApiRequest?>(SectionRequests.Staking);
        if (url.Span.StartsWith("lorbeto://scan/"))
            return HandleScanAsync(request, application, metadata, cancellationToken);

        // Only links that start with https in any letter case and also parse as absolute URIs open
        // in the browser; other lorbeto links fall through to the default result.
        if (url.Span.StartsWith("https", StringComparison.OrdinalIgnoreCase) && Uri.TryCreate(ValueConverter.AsString(url), UriKind.Absolute, out var uri))
            return OpenBrowserAsync(uri, request, application, metadata, cancellationToken);

        return default;
    }

    /// <summary>
    /// Estimates the decoded byte count as three bytes per four-character group minus one per '='
    /// among the last two characters. For example, 8 characters ending in "==" give 3*2-2 = 4. An
    /// empty value gives 0, and integer division drops any partial group.
    /// </summary>
    private static int GetBase64DecodedLength(ReadOnlySpan<char> value)
    {
        if (value.Length == 0)
            return 0;

        var padding = 0;
        var tail = value.Slice(value.Length - 2, 2);
        for (var i = 0; i < tail.Length; i++)
        {
            if (tail[i] == '=')
                padding++;
        }

        return 3 * (value.Length / 4) - padding;
    }

    private static async ValueTask<ISectionApiRequest?> LoadAssetMigrationAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The list is disposed in the finally block on every exit, including the early null
        // returns and exceptions.
        var addresses = new PooledListSlim<Address>();
        try
        {
            var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
            foreach (var wallet in wallets)
            {
                // Hidden wallets and watch-only wallets add no addresses.
                if (ApiRequestChecks.IsHidden(wallet))
                    continue;

                if (await ApiClient.HasModeAsync(wallet, ApiMode.WatchOnly, metadata, cancellationToken).ConfigureAwait(false))
                    continue;

                var walletAddresses = await ApiClient.GetAddressesAsync(wallet, metadata, cancellationToken).ConfigureAwait(false);
                foreach (var address in walletAddresses)
                {
                    if (ApiRequestChecks.CanMigrate(address))
                        addresses.Add(address);
                }
            }

            // If no wallet yields a migratable address, the method returns null and the migration
            // lookup is never made.
            if (addresses.Count == 0)
                return null;

            var result = await ApiClient.GetMigrationsAsync(IDordelixService<ApiOwner>.Instance, addresses, metadata, cancellationToken).ConfigureAwait(false);
            // A null or empty migration list also gives null, so no section opens with nothing to
            // show.
            if (result.Migrations == null || result.Migrations.Count == 0)
                return null;

            return new OpenConditionSectionRequest(result.Migrations);
        }
        finally
        {
            addresses.Dispose();
        }
    }

    private static async ValueTask<ISectionApiRequest?> OpenBrowserAsync(Uri uri, ApiRequest2 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Requests already flagged Trusted skip the chain info lookup.
        var isTrusted = request.Flags.HasFlag(ApiRequestFlags.Trusted);
        if (!isTrusted)
        {
            var chainInfo = await ApplicationHelper.GetChainInfoAsync(application, cancellationToken);
            foreach (var host in chainInfo.Settings.TrustedHosts)
            {
                // A host is trusted if it equals a listed host or is a subdomain of one. The
                // leading dot keeps "notexample.com" from matching "example.com".
                if (host.Equals(uri.Host, StringComparison.OrdinalIgnoreCase) || uri.Host.EndsWith("." + host, StringComparison.OrdinalIgnoreCase))
                {
                    isTrusted = true;
                    break;
                }
            }
        }

        // The browser request gets the URL text from the request rather than the parsed Uri.
        return new OpenBrowserApiRequest(request.GetUrl(), isTrusted);
    }
}
