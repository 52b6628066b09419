namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// The source of a generated binding that reads the data context of the binding's target: paths
/// written as m => m.DataContext.Member follow the target's current data context.
/// </summary>
public interface IDataContextBindingExtension<out T>
{
    T DataContext { get; }
}
