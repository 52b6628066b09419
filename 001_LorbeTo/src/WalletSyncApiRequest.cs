// The lists the request carries are the diagnostics report's query statistics and wallets: one type
// each under two names.
global using AccountRecord = DiagnosticsApiHandler.QueryStatistics;
global using TokenRecord = DiagnosticsApiHandler.WalletInfo;

using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed class WalletSyncApiRequest : ApiRequestBase2, IAsyncApiRequestBase, IApiRequestBase<ApiOwner, WalletSyncApiRequest, ValueTask<string>>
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

    /// <summary>
    /// The diagnostics report the request carries, its values in the report's order: the query
    /// statistics, the wallets and the errors kept (with when they happened), then the device (its
    /// API version, whether Wi-Fi is on, its model) and the preferences (locale, currency).
    /// </summary>
    public DiagnosticsApiHandler.DiagnosticsReport GetReport() =>
        new(accounts.ToArray(), tokens.ToArray(), outputs.AsEnumerable().Select(error => new DiagnosticsApiHandler.ExceptionInfo(error.Message, error.Time)).ToArray(),
            new DiagnosticsApiHandler.DeviceInfo(walletId, includePending, startCursor), new DiagnosticsApiHandler.PreferencesInfo(endCursor, label));
}
