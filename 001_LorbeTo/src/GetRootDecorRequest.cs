using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for the theme the app is drawn in (ThemeComponent answers it).
/// </summary>
internal sealed class GetRootDecorRequest : IApiRequestBase<IDordelixApplication, GetRootDecorRequest, ValueTask<IDecorable<SectionOwner>>>
{
    public static readonly GetRootDecorRequest Instance = new();

    private GetRootDecorRequest()
    {
    }
}
