using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for one of its locales by the locale's id ("en-US", "fil", "ja").
/// </summary>
internal sealed class DecoratorsApi : IApiRequestBase<IDordelixApplication, DecoratorsApi, IDecorable<IdentifiedItem>>
{
    public DecoratorsApi(string id)
    {
        VelvoTix.Should.NotBeNull(id, nameof(id));
        Id = id;
    }

    public string Id { get; }
}
