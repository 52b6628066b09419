using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow section that a SectionApiRequest opens for its Web3 request, sender and options.
/// </summary>
internal sealed class aaj : ISectionApiRequest<aaj, SectionResult>
{
    public aaj(SectionApiRequest request, Address from, ResponseItem options)
    {
        Request = request;
        From = from;
        Options = options;
    }

    public SectionApiRequest Request { get; }

    public Address From { get; }

    public ResponseItem Options { get; }
}
