using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow section that a SectionApiRequest opens for its Web3 request, sender and options.
/// </summary>
internal sealed class Web3WorkflowSectionRequest : ISectionApiRequest<Web3WorkflowSectionRequest, SectionResult>
{
    public Web3WorkflowSectionRequest(SectionApiRequest request, Address from, ResponseItem options)
    {
        Request = request;
        From = from;
        Options = options;
    }

    public SectionApiRequest Request { get; }

    public Address From { get; }

    public ResponseItem Options { get; }
}
