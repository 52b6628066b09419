/*
 * Section with which workflow handler sections can be registered and unregistered.
 */
namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IWorkflowSuspendableSection : ISection
    {
        void Register(IWorkflowHandlerSection section);

        void Unregister(IWorkflowHandlerSection section);
    }
}
