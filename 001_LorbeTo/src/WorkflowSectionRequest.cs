using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow section that a DApp's Web3 request (WorkflowSectionApiRequest) opens for the
/// address it comes from; its result is the request's answer.
/// </summary>
internal sealed class WorkflowSectionRequest : ISectionApiRequest<WorkflowSectionRequest, SectionResult>
{
    public WorkflowSectionRequest(WorkflowSectionApiRequest request, Address from, NetworkType networkType)
    {
        Request = request;
        From = from;
        NetworkType = networkType;
    }

    public WorkflowSectionApiRequest Request { get; }

    public Address From { get; }

    public NetworkType NetworkType { get; }
}
