using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

/// <summary>
/// Every component that has start-up work returns its task; the answer ends when all of them have.
/// </summary>
public sealed class EnsureAppInitializedRequest : IVoidAsyncApiRequest<IDordelixApplication, EnsureAppInitializedRequest>
{
    public static readonly EnsureAppInitializedRequest Instance = new();

    private EnsureAppInitializedRequest()
    {
    }
}
