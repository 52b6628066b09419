namespace VelvoTix.Busy.Enums;

/// <summary>
/// The kind of section command a busy handler watches.
/// </summary>
public enum CommandBusyHandlerType
{
    Refresh,
    Reload,
    LoadMore,
    Remove,
    GoBack,
    GoNext,
    Complete
}
