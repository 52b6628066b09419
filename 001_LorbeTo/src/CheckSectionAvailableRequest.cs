using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the server whether the token migration section may open; null when no answer came.
/// </summary>
internal sealed class CheckSectionAvailableRequest : IApiRequestBase<IDordelixApplication, CheckSectionAvailableRequest, ValueTask<bool?>>
{
    public static readonly CheckSectionAvailableRequest Instance = new();

    private CheckSectionAvailableRequest()
    {
    }
}
