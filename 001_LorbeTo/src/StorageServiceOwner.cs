/// <summary>
/// Creates the HandlerTarget service; AppConfigurationExtensions.ConfigureStorage registers it and
/// attaches SqliteApiHandler to it.
/// </summary>
internal sealed class StorageServiceOwner : HandlerTarget
{
}
