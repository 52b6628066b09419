/*
 * Carries a Web3 request, its sender address, options and an optional retry count into a section
 * workflow, and exposes the wrapped request as its decorated model.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class SectionApiRequest : IHasNestedSectionApiRequest<SectionApiRequest, SectionResult>, IHasOpenHandlerSectionApiRequest<SectionResult>, IDecorable<IWeb3Request>
{
    private readonly IWeb3Request _request;
    private readonly Address _from;
    private readonly ResponseItem _options;
    private readonly int? _retryCount;

    public SectionApiRequest(IWeb3Request request, Address from, ResponseItem options, int? retryCount)
    {
        Should.NotBeNull(request, "request");
        Should.NotBeNull(from, "from");
        _request = request;
        _from = from;
        _options = options;
        // Null and 0 both leave the retry count null: 0 gives GetValueOrDefault 0 and is dropped,
        // while 3 is stored as 3.
        if (retryCount.GetValueOrDefault() != 0)
            _retryCount = retryCount;
    }

    public IWeb3Request GetRequest() => _request;

    public Address GetFrom() => _from;

    public ResponseItem GetOptions() => _options;

    public int? GetRetryCount() => _retryCount;

    IDecorable<IWeb3Request> IDecorable<IWeb3Request>.Model => GetRequest();

    /// <summary>
    /// Builds a new workflow request on each call from this object, the sender and the options;
    /// metadata is not used.
    /// </summary>
    public ISectionApiRequest<SectionResult>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) => new Web3WorkflowSectionRequest(this, GetFrom(), GetOptions());
}
