/*
 * Invisible root workflow section that registers and unregisters composite commands, returning
 * itself so calls can be chained.
 */
using VelvoTix.Commands.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IWorkflowHandlerSection : IRootSection, IInvisibleSection, IWorkflowSection
    {
        IWorkflowHandlerSection Register(ICompositeCommand command);

        IWorkflowHandlerSection Unregister(ICompositeCommand command);
    }
}
