using VelvoTix.Commands.Interfaces;

/// <summary>
/// A command that CommandExecutionHandler hands on to be run, with the parameter it runs with.
/// </summary>
internal sealed class CommandItem
{
    public CommandItem(ICompositeCommand command, object? parameter = null)
    {
        Command = command;
        Parameter = parameter;
    }

    public ICompositeCommand Command { get; }

    public object? Parameter { get; }
}
