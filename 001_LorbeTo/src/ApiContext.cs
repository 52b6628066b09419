using VelvoTix.Api;

/// <summary>
/// The app's data service: requests for stored and fetched wallet data are invoked on it and
/// handled by its components.
/// </summary>
public abstract class ApiContext : ApiProviderBase<ApiContext>
{
}
