/*
 * Describes a bottom-sheet request that carries a wallet code and one or more networks, and
 * handles its boolean result when the sheet closes. HandleAsync runs on close, and a true result
 * triggers a success alert before that same result is passed on.
 */
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

#pragma warning disable GERR005, GMMM009
internal sealed class ConfirmClaimRequest : ISectionApiRequest<ConfirmClaimRequest, bool>, IBottomSheetRequest, IHasCloseHandlerSectionApiRequest<bool>
{
    public ConfirmClaimRequest(string walletCode, ItemOrIReadOnlyList<Network2> items)
    {
        Should.NotBeNull(walletCode);
        this.walletCode = walletCode;
        this.items = items;
    }

    private readonly string walletCode;
    private readonly ItemOrIReadOnlyList<Network2> items;

    /// <summary>
    ///     Gets a value indicating whether the section is a bottom sheet.
    /// </summary>
    public bool IsBottomSheet
    {
        get { return true; }
    }

    /// <inheritdoc cref="IHasCloseHandlerSectionApiRequest{TResult}.HandleAsync" />
    public async ValueTask<Optional<bool>> HandleAsync(IDordelixApplication application, IShell shell, Optional<bool> result, IReadOnlyMetadataContext? metadataContext, CancellationToken cancellationToken)
    {
        // An empty or false result skips the alert. Either way the incoming result is returned
        // unchanged, so the alert only adds feedback and never alters what the caller receives.
        if (result.GetValueOrDefault())
            _ = await ApiClient.ShowAlertAsync(application, I18n.ClaimCompleteInfo, (Icon2)IconItem.CheckboxMarkedCircleOutline(), ClaimOptions.Default, true, metadataContext, cancellationToken).ConfigureAwait(false);

        return result;
    }
}
#pragma warning restore GERR005, GMMM009
