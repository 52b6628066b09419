namespace VelvoTix.ViewModels.Interfaces;

/// <summary>
/// Marks a request that is about a type of view model.
/// </summary>
public interface IHasViewModelType
{
}
