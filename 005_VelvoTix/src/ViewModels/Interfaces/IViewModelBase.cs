namespace VelvoTix.ViewModels.Interfaces;

/// <summary>
/// Marks a view model.
/// </summary>
public interface IViewModelBase
{
}
