global using ApiOwner = BalanceService;
using VelvoTix.Api;

/// <summary>
/// The app's balance service: balance, list and lookup requests for addresses are invoked on it and
/// handled by its components.
/// </summary>
public abstract class BalanceService : ApiProviderBase<BalanceService>
{
}
