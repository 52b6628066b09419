/*
 * Handles an API request by returning a wallet. While an overlay is shown and an access session is
 * open, it either adds the request's addresses to an existing wallet or creates a new wallet.
 * Creation may first need a storage password from the request. It then fills addresses from the
 * request or from the API and copies the request's name and metadata onto the new wallet. The
 * session is committed only on the paths that return a wallet, so the early null return leaves it
 * uncommitted.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class OverlayApiHandler : IApiHandlerComponent<ApiContext>
{
    public async ValueTask<Wallet?> TryInvoke(AsyncApiRequest request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var innerRequest = request.Request;
        // The overlay stays up until the method returns, because the token is disposed at the end
        // of scope.
        using var overlayToken = IDordelixService<IDordelixApplication>.Instance.ShowOverlay(innerRequest.GetOverlay(metadata), metadata, cancellationToken);
        await using var session = await ApiClient.GetServicesContainer(IDordelixService<ApiContext2>.Instance, metadata)
                                                 .WaitAccessAsync(ApiFeature.WalletsRead | ApiFeature.WalletsManagement | ApiFeature.AddressesManagement, metadata, cancellationToken)
                                                 .ConfigureAwait(false);
        // This path runs only when the request carries addresses and its metadata flag is set; the
        // flag defaults to false.
        if (innerRequest is AddressesSource existingSource && innerRequest.Metadata.Get(MetadataKeys2.AddToExistingWallet, false))
        {
            var wallets = await ApiClient.GetWalletsAsync(context, metadata, cancellationToken).ConfigureAwait(false);
            // The first wallet that accepts addresses gets them all and is returned. If none
            // qualifies, control falls through to creating a new wallet.
            foreach (var existingWallet in wallets)
            {
                if (!ApiRequestChecks.CanAddAddresses(existingWallet))
                    continue;

                await ApiClient.AddAddressesAsync(existingWallet, existingSource.Addresses.AsPooledReadOnlyList(), metadata, cancellationToken)
                               .ConfigureAwait(false);
                await session.CommitAsync(cancellationToken).ConfigureAwait(false);
                return existingWallet;
            }
        }

        using var keyScope = KeyUtils.CreateKeyScope(IDordelixService<ApiCallContext>.Instance, ApiFeature2.Storage | ApiFeature2.Backup, default, 10);
        // Private data needs a storage password. If none exists yet, the request itself must
        // supply a non-empty one.
        if (innerRequest is PrivateDataRequest &&
            !await ApiClient.HasPasswordAsync(IDordelixService<ApiCallContext>.Instance, ApiFeature2.Storage, metadata, cancellationToken).ConfigureAwait(false))
        {
            if (innerRequest is not PasswordRequest { Password.IsEmpty: false } passwordRequest)
                return null;

            keyScope.SetPassword(passwordRequest.Password);
            await ApiClient.SetPasswordAsync(IDordelixService<ApiCallContext>.Instance, passwordRequest.Password.NonDisposable(), ApiFeature2.Storage, metadata, cancellationToken)
                           .ConfigureAwait(false);
            // When the API already reports a configured or outdated state, the backup password is
            // updated as well, under a progress overlay.
            if (await ApiClient.HasStatusAsync(IDordelixService<ApiCallContext>.Instance, ApiStatus2.Configured | ApiStatus2.Outdated, metadata, cancellationToken).ConfigureAwait(false))
            {
                using (IDordelixService<IDordelixApplication>.Instance.ShowOverlay(ModalSection.Progress, metadata, default))
                {
                    await ApiClient.UpdatePasswordAsync(IDordelixService<ApiCallContext>.Instance, passwordRequest.Password.NonDisposable(), ApiFeature2.Backup, metadata, cancellationToken)
                                   .ConfigureAwait(false);
                }
            }
        }

        // A non-empty address list on the request is used as is; otherwise the addresses are
        // fetched from the API for this request.
        var addresses = innerRequest is not AddressesSource { Addresses.IsEmpty: false } addressesSource
            ? await ApiClient.GetAddressesAsync(IDordelixService<ApiContext>.Instance, innerRequest, null, metadata, cancellationToken).ConfigureAwait(false)
            : addressesSource.Addresses.AsPooledReadOnlyList();

        Wallet wallet;
        // The address list is disposed as soon as the wallet has been created.
        using (addresses)
        {
            var apiContext = IDordelixService<ApiContext>.Instance;
            // This is null for requests that are not PrivateDataRequest.
            PooledReadOnlyList<object> privateData = (innerRequest as PrivateDataRequest)?.PrivateData;
            wallet = await ApiClient.CreateWalletAsync(apiContext, privateData, addresses, default, metadata, cancellationToken).ConfigureAwait(false);
        }

        // A blank or whitespace name is ignored, so the wallet keeps its default name.
        if (innerRequest is NamedRequest namedRequest && !string.IsNullOrWhiteSpace(namedRequest.Name))
            wallet.Metadata.Set(MetadataKeys2.WalletName, namedRequest.Name);

        // Only entries whose key is a MetadataKey are merged into the wallet's metadata; other
        // request metadata is skipped.
        foreach (var value in innerRequest.Metadata.GetValues().GetDisposableEnumerator())
        {
            if (value.Key is MetadataKey)
                wallet.Metadata.Merge(value);
        }

        await session.CommitAsync(cancellationToken).ConfigureAwait(false);
        // The delay runs after the commit and can be cancelled through the same token.
        await Task.Delay(DelayAction.GetDelay(800), cancellationToken).ConfigureAwait(false);
        return wallet;
    }
}
