/*
 * An invisible section that exposes a required composite refresh command. The init accessor stores
 * the command after calling WithActionInvokerSource(this) on it, and Dispose disposes that
 * command.
 */
using JetBrains.Annotations;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class RefreshableSectionRaw : IRefreshableSection, IInvisibleSection
    {
        private readonly Disposable<ICompositeCommand> _command;

        public RefreshableSectionRaw()
        {
        }

        [HandlesResourceDisposal]
        public required Disposable<ICompositeCommand> RefreshCommand
        {
            get => _command;
            init => _command = value.WithActionInvokerSource(this);
        }

        /// <summary>
        /// The interface exposes the wrapped command's Target rather than the Disposable wrapper
        /// itself.
        /// </summary>
        ICompositeCommand IRefreshableSection.RefreshCommand => RefreshCommand.Target;

        public void Dispose()
        {
            RefreshCommand.Dispose();
        }
    }
}
