using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the user to confirm the migration of a number of coins; whatever presents the app's
/// prompts answers it, null when nothing does.
/// </summary>
internal sealed class MigrationConfirmationRequest : IApiRequestBase<IDordelixApplication, MigrationConfirmationRequest, ValueTask<bool?>>
{
    public MigrationConfirmationRequest(int coinCount) => CoinCount = coinCount;

    public int CoinCount { get; }
}
