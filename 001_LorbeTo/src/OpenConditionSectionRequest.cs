/*
 * Guards a migration workflow section. CanOpenAsync sums the coin counts of every address's
 * migration entry and asks the user to confirm through ApiClient. The nested workflow request is
 * built from the same handlers dictionary.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class OpenConditionSectionRequest : IHasNestedSectionApiRequest<OpenConditionSectionRequest, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase,
    IHasOpenHandlerSectionApiRequest<bool>, IHasOpenConditionSectionApiRequest
{
    public OpenConditionSectionRequest(IReadOnlyDictionary<Address, MigrationEntry> handlers) => Handlers = handlers;

    #region Properties

    public IReadOnlyDictionary<Address, MigrationEntry> Handlers { get; }

    #endregion

    #region Methods

    public async ValueTask<bool> CanOpenAsync(IDordelixApplication dordelix, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // An empty dictionary gives a total of 0, and the confirmation is still requested.
        int totalCoins = 0;
        foreach (var addressCoins in Handlers)
        {
            totalCoins += addressCoins.Value.GetCount();
        }

        // A null confirmation result becomes false, so the section opens only on an explicit true.
        return (await ApiClient.ShowMigrationConfirmationAsync(dordelix, totalCoins, metadata, cancellationToken).ConfigureAwait(false)).GetValueOrDefault();
    }

    public ISectionApiRequest<bool> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) => new MigrationWorkflowRequest(Handlers);

    #endregion
}
