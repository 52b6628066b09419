namespace VelvoTix.Views.Interfaces;

/// <summary>
/// Object that gives views another object as their data context.
/// </summary>
public interface IDataContextWrapper
{
    object? DataContext { get; }
}
