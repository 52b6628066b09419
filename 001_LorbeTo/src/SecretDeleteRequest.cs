using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the security service (ApiCallContext) to drop the secret stored under a name.
/// </summary>
internal sealed class SecretDeleteRequest : IBoolAsyncApiRequest<ApiCallContext, SecretDeleteRequest>
{
    public SecretDeleteRequest(string name)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
    }

    public string Name { get; }
}
