/*
 * Section-stream request for one workflow step.
 */
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class GetWorkflowStepSectionsRequest<TRequest> : GetSectionsRequestBase<GetWorkflowStepSectionsRequest<TRequest>, TRequest> where TRequest : class, IWorkflowSectionApiRequest
{
    public GetWorkflowStepSectionsRequest(ISectionShell shell, TRequest requestRaw, IWorkflowStepInfo step) : base(shell, requestRaw)
    {
        Step = step;
    }

    public IWorkflowStepInfo Step { get; }

    /// <summary>
    /// Caches are keyed per step id, so different steps of one request type do not share cached
    /// sections.
    /// </summary>
    protected override string CacheId => Step.Id;
}
