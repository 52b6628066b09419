namespace VelvoTix.Views.Interfaces;

/// <summary>
/// Which view type shows which view-model type.
/// </summary>
public interface IViewMapping
{
    string Id { get; }

    Type ViewType { get; }

    Type ViewModelType { get; }
}
