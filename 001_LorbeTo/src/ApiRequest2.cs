using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A deep link the app is asked to open; the application's handlers answer it with the section
/// request it opens, or nothing when no handler knows the link.
/// </summary>
internal sealed class ApiRequest2 : IApiRequestBase<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>
{
    private readonly ReadOnlyMemory<char> _url;

    public ApiRequest2(ReadOnlyMemory<char> url, IReadOnlyMetadataContext? metadata = null, EnumFlags<ApiRequestFlags> flags = default)
    {
        _url = url;
        Metadata = metadata;
        Flags = flags;
    }

    /// <summary>
    /// The metadata the link came with; a rewritten link keeps it.
    /// </summary>
    public IReadOnlyMetadataContext? Metadata { get; }

    public EnumFlags<ApiRequestFlags> Flags { get; }

    public ReadOnlyMemory<char> GetUrl() => _url;

    public ReadOnlyMemory<char> GetUri() => _url;
}
