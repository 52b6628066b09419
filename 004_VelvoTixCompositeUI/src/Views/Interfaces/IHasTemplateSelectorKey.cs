namespace VelvoTix.Views.Interfaces;

/// <summary>
/// Item that picks its view template by key; null means the default template.
/// </summary>
public interface IHasTemplateSelectorKey
{
    object? Key { get; }
}
