using VelvoTix.Components.Interfaces;

/// <summary>
/// The storage folder of the HandlerTarget service. AppConfigurationExtensions.ConfigureStorage
/// passes the documents folder with "Documents" removed; the app's stores open their files under
/// Path.
/// </summary>
internal sealed class StorageDirectoryComponent : IComponent<HandlerTarget>
{
    public StorageDirectoryComponent(string path, bool isExternal)
    {
        Path = path;
    }

    public string Path { get; }
}
