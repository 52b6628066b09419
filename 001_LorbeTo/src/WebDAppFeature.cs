/// <summary>
/// A feature granted to a web DApp by the remote DApp configuration: the DApp's URL, whether it is
/// served over https, whether the configuration trusts it, and the network it runs on.
/// </summary>
internal sealed class WebDAppFeature : DAppFeature
{
    private readonly string _name;

    public WebDAppFeature(string name, string url, bool isSecure, bool isTrusted, Network2 network)
    {
        _name = name;
        Url = url;
        IsSecure = isSecure;
        IsTrusted = isTrusted;
        Network = network;
    }

    public string Url { get; }

    public bool IsSecure { get; }

    public bool IsTrusted { get; }

    public Network2 Network { get; }

    public override string GetName() => _name;
}
