namespace VelvoTix.ViewModels;

/// <summary>
/// Base of models that views bind to.
/// </summary>
public abstract class BindableModelBase : NotifyPropertyChangedBase
{
}
