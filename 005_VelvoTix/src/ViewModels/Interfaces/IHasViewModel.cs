namespace VelvoTix.ViewModels.Interfaces;

/// <summary>
/// Marks a request that is about a view model.
/// </summary>
public interface IHasViewModel
{
}
