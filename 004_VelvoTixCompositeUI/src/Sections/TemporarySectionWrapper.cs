/*
 * Wraps a target as a section that, once disposed, removes itself from its shell and disposes the
 * target, even when disposal comes before attachment.
 */
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class TemporarySectionWrapper : SectionWrapperBase, IShellAwareSection
{
    private byte _state;

    public TemporarySectionWrapper(object? target) : base(target)
    {
    }

    public IShell? Shell { get; set; }

    public void OnAttached(IShell shell)
    {
        // Disposed earlier with no shell to detach from, so the detach runs now against the shell
        // just given.
        if (Volatile.Read(ref _state) != 0)
            DetachImpl(shell);
    }

    public void Dispose()
    {
        if (Interlocked.Exchange(ref _state, 1) == 0)
            DetachImpl(Shell);
    }

    private void DetachImpl(IShell? shell)
    {
        if (shell is not null)
        {
            shell.RemoveSection(this);
            (Target as IDisposable)?.Dispose();
        }
    }
}
