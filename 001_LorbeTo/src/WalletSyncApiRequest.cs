using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed class WalletSyncApiRequest : ApiRequestBase2, IAsyncApiRequestBase
{
    private readonly ItemOrIReadOnlyList<AccountRecord> accounts;
    private readonly ItemOrIReadOnlyList<TokenRecord> tokens;
    private readonly ItemOrIReadOnlyList<ErrorRecord> outputs;
    private readonly string walletId;
    private readonly bool includePending;
    private readonly string startCursor;
    private readonly string endCursor;
    private readonly string label;

    public WalletSyncApiRequest(ItemOrIReadOnlyList<AccountRecord> accounts, ItemOrIReadOnlyList<TokenRecord> tokens, ItemOrIReadOnlyList<ErrorRecord> outputs, string walletId, bool includePending, string startCursor, string endCursor, string label)
    {
        this.accounts = accounts;
        this.tokens = tokens;
        this.outputs = outputs;
        this.includePending = includePending;
        this.walletId = walletId;
        this.startCursor = startCursor;
        this.endCursor = endCursor;
        this.label = label;
    }
}
