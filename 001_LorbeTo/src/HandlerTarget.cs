using VelvoTix.Api;

/// <summary>
/// The app's storage service: page, type and default-resolver requests are invoked on it and
/// handled by its components.
/// </summary>
public abstract class HandlerTarget : ApiProviderBase<HandlerTarget>
{
}
