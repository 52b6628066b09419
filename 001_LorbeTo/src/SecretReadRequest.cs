using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Asks the security service (ApiCallContext) for the secret stored under a name; empty when none
/// is. The caller owns the handle it gets.
/// </summary>
internal sealed class SecretReadRequest : IAsyncApiRequest<ApiCallContext, SecretReadRequest, Disposable<ApiHandle>>
{
    public SecretReadRequest(string name)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
    }

    public string Name { get; }
}
