using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;

/// <summary>
/// The shared command that does nothing: what a dialog without a command of its own exposes.
/// Made on first use, since commands come from the running application.
/// </summary>
internal static class EmptyCommand
{
    private static ICompositeCommand? _instance;

    public static ICompositeCommand Instance => _instance ??= CompositeCommand.Create().ToCommand();
}
