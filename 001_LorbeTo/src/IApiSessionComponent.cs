using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Begins storage sessions: the databases of the given features are held by the caller's flow
/// until the session is committed or disposed.
/// </summary>
internal interface IApiSessionComponent
{
    ValueTask<ApiSession> BeginSessionAsync(EnumFlags<ApiFeature> flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);
}
