/*
 * Layout section that, when attached to a shell, builds and binds a view of the shell's sections
 * and exposes it as Sections. Subclasses reshape that view by overriding Configure. The default
 * filters by section visibility and unwraps wrapped sections. Detaching disposes the bound view
 * and resets the stored view and shell.
 */
using System.ComponentModel;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;

namespace VelvoTix.CompositeUI.Sections;

public class ShellLayoutSection : DisposableBindableModelBase, IShellLayoutSection
{
    private static readonly PropertyChangedEventArgs SectionsArgs = new(nameof(Sections));
    private IReadOnlyObservableCollection<object>? _sections;
    private IShell? _shell;

    /// <summary>
    /// The default is 2^30 - 1 = 1,073,741,823.
    /// </summary>
    public int Priority { get; init; } = (1 << 30) - 1;

    public IReadOnlyObservableCollection<object>? Sections
    {
        get => _sections;
        protected set
        {
            if (Equals(value, _sections))
                return;
            _sections = value;
            OnPropertyChanged(SectionsArgs);
        }
    }

    public IShell? Shell
    {
        get => _shell;
        private set
        {
            if (Equals(value, _shell))
                return;
            _shell = value;
            OnPropertyChanged(CompositeUIExtensions.ShellArgs);
        }
    }

    public virtual void OnAttached(IShell shell)
    {
        // Attaching again without a detach in between throws, because Shell is still set.
        if (Shell != null)
            ExceptionManager.ThrowObjectInitialized(this);
        Shell = shell;
        Sections = Configure(shell.Sections.Configure()).Bind();
    }

    public virtual void OnDetached(IShell shell)
    {
        _sections?.Dispose();
        _sections = null;
        Shell = null;
    }

    /// <summary>
    /// Takes the shell's sections configuration and returns the pipeline that OnAttached binds.
    /// </summary>
    protected virtual ObservableCollectionConfiguration<object, UnitRef> Configure(ObservableCollectionConfiguration<object, UnitRef> sections)
        => sections.WithSectionVisibilityFilter().UnwrapSections();
}
