/*
 * Builds the pooled list of section handlers for a shell request. A workflow request gets the
 * standard shell sections plus a workflow handler and its completion section. Any other request
 * gets only the standard shell sections. Either way, subclasses then append request-specific
 * sections through `AddRequestSections`. The optional busy manager is passed to the command-busy
 * handler.
 */
using VelvoTix.App.Interfaces;
using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI;

public abstract class ShellHandlerProviderBase : IApiHandlerComponent<IDordelixApplication, GetShellHandlersRequest, PooledReadOnlyList<ISection>>
{
    private readonly IBusyManager? _busyManager;

    protected ShellHandlerProviderBase(IBusyManager? busyManager = null) => _busyManager = busyManager;

    /// <summary>
    /// Set just below `int.MaxValue`.
    /// </summary>
    public int Priority { get; } = int.MaxValue - 10;

    public PooledReadOnlyList<ISection> TryInvoke(GetShellHandlersRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var sections = new PooledListSlim<ISection>();
        try
        {
            // The branch is taken on the type of the inner request, not on
            // `GetShellHandlersRequest` itself.
            if (request.Request is IWorkflowSectionApiRequest workflowRequest)
                AddWorkflowSections(workflowRequest, owner, metadata, ref sections);
            else
                AddShellSections(owner, metadata, ref sections);
            AddRequestSections(request, owner, metadata, ref sections);
            // On success, ownership of the pooled list passes to the caller, who must dispose it.
            return sections;
        }
        catch
        {
            // Any exception from a subclass or handler constructor returns the pooled buffer
            // before the exception is rethrown.
            sections.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Runs after the shell or workflow sections, so anything added here comes later in the list.
    /// </summary>
    protected abstract void AddRequestSections<TRequest>(TRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, ref PooledListSlim<ISection> sections);

    protected virtual void AddShellSections(IDordelixApplication owner, IReadOnlyMetadataContext? metadata, ref PooledListSlim<ISection> sections)
    {
        sections.Add(new ShellSectionHandler());
        sections.Add(new CloseConditionSectionHandler());
        sections.Add(new CommandSynchronizerSection());
        sections.Add(new AppErrorsAwareSection());
        sections.Add(new BusyTokensAwareSection());
        sections.Add(new ValidationErrorsAwareSection());
        sections.Add(new ViewsAwareSection());
        sections.Add(new CommandBusySectionHandler(_busyManager));
    }

    protected virtual void AddWorkflowSections(IWorkflowSectionApiRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, ref PooledListSlim<ISection> sections)
    {
        AddShellSections(owner, metadata, ref sections);
        // The handler's constructor hands out a completion section through `out`, which is added
        // right after the handler. Both therefore follow the eight shell sections.
        sections.Add(new WorkflowSectionHandler(request, out var completeSection));
        sections.Add(completeSection);
    }
}
