using VelvoTix.Api.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Observation.Api;

/// <summary>
/// Asks for the member path a dotted string names.
/// </summary>
public readonly struct GetMemberPathRequest : IApiRequest<IObservationManager, GetMemberPathRequest, IMemberPath>
{
    public GetMemberPathRequest(string path)
    {
        Should.NotBeNull(path, nameof(path));
        Path = path;
    }

    public string Path { get; }
}
