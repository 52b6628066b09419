/*
 * Runs a one-time application start-up step, guarded by the Initialized flag in the application's
 * metadata. If the stored last-run version parses and is below the minimum, each returned wallet's
 * legacy addresses are replaced with addresses derived from the same public key. The wallets'
 * socials are then checked and the HasWallets flag is recorded. Initialized is set only after both
 * steps finish, so if either throws, the next request repeats the whole sequence. An error while
 * migrating one wallet is reported, and the loop moves on to the next wallet.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class AppInitializationHandler : IApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest, Task>, IApiHandlerComponent<IDordelixApplication>, IApiProviderComponent<IDordelixApplication>, IApiProviderComponent, IComponent, ISupportRequestComponent<IDordelixApplication>, IComponent<IDordelixApplication>, ISupportApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest>
{
    /// <summary>
    /// Wallets last run under a version below this one are migrated; equal or newer versions are
    /// not.
    /// </summary>
    private static readonly Version MinimumVersion;

    static AppInitializationHandler()
    {
        MinimumVersion = new Version(3, 0, 18);
        // Reads three keys and discards the values, so any initialization their access triggers
        // happens when this type is first initialized.
        _ = AppMetadataKeys.InitializationState;
        _ = SettingsKeys.LastVersion;
        _ = MetadataKeys2.SocialsInvalid;
    }

    public AppInitializationHandler()
    {
    }

    public async Task TryInvoke(EnsureAppInitializedRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var appMetadata = owner.Metadata;
        // An application that is already initialized skips everything, the socials check included.
        if (appMetadata.Get(AppMetadataKeys.Initialized))
            return;
        // Wallets stored by a version older than the minimum get their legacy addresses migrated.
        var lastVersion = ParseVersion(appMetadata.Get(SettingsKeys.LastVersion, null));
        // A missing setting or an unparseable version gives null and skips migration. For example,
        // a stored "3.0.17" is below 3.0.18 and migrates, while "3.0.18" does not.
        if (lastVersion != null && lastVersion < MinimumVersion)
            await ProcessWalletsAsync().ConfigureAwait(false);
        // Runs whether or not migration ran, and uses the caller's metadata and cancellation
        // token.
        await ValidateSocialsAsync(metadata, cancellationToken).ConfigureAwait(false);
        // Set last, so a throw from migration or validation leaves the flag unset.
        appMetadata.Set(AppMetadataKeys.Initialized, true, null);
    }

    /// <summary>
    /// Validates each wallet's socials silently and stops at the first one that fails, so only that
    /// wallet is marked and later wallets go unchecked. HasWallets is still set from the full
    /// wallet count after an early break, and an empty list stores false.
    /// </summary>
    private static async Task ValidateSocialsAsync(IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        foreach (var wallet in wallets)
        {
            if (!await ApiClient.ValidateSocialsAsync(wallet, ApiMode.Silent, metadata, cancellationToken).ConfigureAwait(false))
            {
                wallet.Metadata.Set(MetadataKeys2.SocialsInvalid, true, null);
                break;
            }
        }

        IDordelixService<IDordelixApplication>.Instance.Metadata.Set(AppMetadataKeys.HasWallets, wallets.Count > 0, null);
    }

    /// <summary>
    /// For each wallet, collects every legacy address and, for network addresses that have a parent
    /// context, derives a primary and a secondary address from the same public key. It then adds
    /// the derived set and removes the legacy set. Legacy addresses without a parent context are
    /// removed with no replacement.
    /// </summary>
    private static async Task ProcessWalletsAsync()
    {
        // Uses null metadata and the default token, so migration cannot be cancelled.
        var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, default).ConfigureAwait(false);
        foreach (var wallet in wallets)
        {
            // Both pooled lists start as default and are disposed in finally for every wallet,
            // whether it succeeds or fails.
            var legacyAddresses = default(PooledItemOrList<Address>);
            var derivedAddresses = default(PooledItemOrList<Address>);
            try
            {
                var addresses = await ApiClient.GetAddressesAsync(wallet, null, default).ConfigureAwait(false);
                foreach (var address in addresses)
                {
                    if (!ApiRequestChecks.IsLegacyAddress(address))
                        continue;

                    legacyAddresses.Add(address);
                    if (address is NetworkAddress networkAddress && networkAddress.ParentContext != null)
                    {
                        // AddIfNotNull skips a null derivation result; each new address gets a new
                        // metadata context built from the legacy address's metadata.
                        derivedAddresses.AddIfNotNull(NetworkAddress.FromPublicKey(networkAddress.GetMemory().Span, (AddressNetwork)AssetKinds.Primary, networkAddress.ParentContext,
                            new MetadataContext(address.Metadata)));
                        derivedAddresses.AddIfNotNull(NetworkAddress.FromPublicKey(networkAddress.GetMemory().Span, (AddressNetwork)AssetKinds.Secondary, networkAddress.ParentContext,
                            new MetadataContext(address.Metadata)));
                    }
                }

                // Adding comes before removing, so a failed add leaves the legacy addresses in
                // place, and a failed remove leaves both sets.
                await ApiClient.AddAddressesAsync(wallet, (PooledReadOnlyList<Address>)derivedAddresses, null, default).ConfigureAwait(false);
                await ApiClient.RemoveAddressesAsync(wallet, (PooledReadOnlyList<Address>)legacyAddresses, null, default).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The failure is reported as a system exception and not rethrown, so the remaining
                // wallets are still processed.
                IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, null, null);
            }
            finally
            {
                legacyAddresses.Dispose();
                derivedAddresses.Dispose();
            }
        }
    }

    /// <summary>
    /// Returns null for null input. For example, "3.0.18.beta" fails the first parse, and the text
    /// before the last '.' is "3.0.18", which parses. Only one trailing segment is dropped, so
    /// "1.2.x.y" gives null, as does "abc", which has no dot.
    /// </summary>
    private static Version ParseVersion(string value)
    {
        if (value == null)
            return null;
        if (Version.TryParse(value, out var version))
            return version;
        int index = value.LastIndexOf('.');
        if (index < 0)
            return null;
        if (Version.TryParse(value.AsSpan(0, index), out version))
            return version;
        return null;
    }

    /// <summary>
    /// True only when the key equals Initialized, InitializationState or HasWallets.
    /// </summary>
    private static bool IsInitializationKey(MetadataKey key)
    {
        return ((IEquatable<MetadataKey>)AppMetadataKeys.Initialized).Equals(key) || ((IEquatable<MetadataKey>)AppMetadataKeys.InitializationState).Equals(key) ||
               ((IEquatable<MetadataKey>)AppMetadataKeys.HasWallets).Equals(key);
    }

    /// <summary>
    /// When dispose is true, disposes the collection and then marks the application initialized;
    /// when it is false, does nothing.
    /// </summary>
    private static void DisposeAndMark(IReadOnlyObservableCollection collection, bool dispose, UnitRef state)
    {
        if (dispose)
        {
            collection.Dispose();
            IDordelixService<IDordelixApplication>.Instance.Metadata.Set(AppMetadataKeys.Initialized, true, null);
        }
    }
}
