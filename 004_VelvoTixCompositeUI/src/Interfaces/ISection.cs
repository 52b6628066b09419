/*
 * Base contract for sections. A section wraps a target object, which is itself by default. Default
 * implementations attach it to and detach it from a shell, and overridable hooks run around each
 * step.
 */
using VelvoTix.Common.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface ISection : IWrapper<object>, IDisposable
{
    object IWrapper<object>.Target => this;

    /// <summary>
    /// A section that wraps another object disposes that target when the target is disposable; a
    /// section that targets itself disposes nothing here.
    /// </summary>
    void IDisposable.Dispose()
    {
        if (Target != this)
            (Target as IDisposable)?.Dispose();
    }

    /// <summary>
    /// Attach runs in this order: the wrapped child section attaches first, then OnAttaching runs,
    /// then a shell-aware section stores the shell, then OnAttached runs.
    /// </summary>
    void Attach(IShell shell)
    {
        if (Target != this && Target is ISection childSection)
            childSection.Attach(shell);
        OnAttaching(shell);
        if (this is IShellAwareSection shellAwareSection)
        {
            // Attaching to a second, different shell throws; attaching again to the same shell is
            // allowed.
            if (shellAwareSection.Shell != null && shellAwareSection.Shell != shell)
                ExceptionManager.ThrowObjectInitialized(this, nameof(Attach));
            shellAwareSection.Shell = shell;
        }
        OnAttached(shell);
    }

    void Detach(IShell shell)
    {
        if (Target != this && Target is ISection childSection)
            childSection.Detach(shell);
        OnDetaching(shell);
        // The stored shell is cleared only when it is the very instance being detached.
        if (this is IShellAwareSection shellAwareSection && ReferenceEquals(shellAwareSection.Shell, shell))
            shellAwareSection.Shell = null;
        OnDetached(shell);
    }

    void OnAttaching(IShell shell)
    {
    }

    void OnAttached(IShell shell)
    {
    }

    void OnDetaching(IShell shell)
    {
    }

    void OnDetached(IShell shell)
    {
    }
}
