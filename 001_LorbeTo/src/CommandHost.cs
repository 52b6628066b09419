global using ApiCallContext = CommandHost;
using VelvoTix.Api;

/// <summary>
/// The app's security service: password checks and the other secured commands are requests invoked
/// on it and handled by its components.
/// </summary>
public abstract class CommandHost : ApiProviderBase<CommandHost>
{
}
