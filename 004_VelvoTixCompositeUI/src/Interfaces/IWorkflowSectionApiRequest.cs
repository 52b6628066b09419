/*
 * Extends section API requests with workflow steps, fetching sections for a parent shell and an
 * optional step; the generic form builds a GetWorkflowStepSectionsRequest with this request cast
 * to TRequest.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IWorkflowSectionApiRequest : ISectionApiRequest
{
    GetSectionsRequestBase GetSectionsRequest(ISectionShell parentShell, IWorkflowStepInfo? stepInfo, IReadOnlyMetadataContext? metadata);

    /// <summary>
    /// Without an override there is no default step, so callers get null step info.
    /// </summary>
    public IWorkflowStepInfo? DefaultStep => null;
}

public interface IWorkflowSectionApiRequest<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces)] TRequest, TResult> : ISectionApiRequest<TRequest, TResult>, IWorkflowSectionApiRequest where TRequest : class, IWorkflowSectionApiRequest<TRequest, TResult>
{
    GetSectionsRequestBase IWorkflowSectionApiRequest.GetSectionsRequest(ISectionShell parentShell, IWorkflowStepInfo? stepInfo, IReadOnlyMetadataContext? metadata) => new GetWorkflowStepSectionsRequest<TRequest>(parentShell, (TRequest) this, stepInfo);
}
