using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A disposable, bindable view model that is itself a section, with an optional fixed size.
/// </summary>
internal abstract class SectionViewModelBase : DisposableBindableModelBase, ISection
{
    protected SectionViewModelBase(int? width = null, int? height = null)
    {
        Width = width;
        Height = height;
    }

    public int? Width { get; }

    public int? Height { get; }
}
