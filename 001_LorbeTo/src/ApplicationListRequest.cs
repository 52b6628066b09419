// The app's files also name ApplicationListRequest DecoratorsRequest: one type under two names.
global using DecoratorsRequest = ApplicationListRequest;

using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for the locales it can be shown in.
/// </summary>
internal sealed class ApplicationListRequest : IApiRequestBase<IDordelixApplication, ApplicationListRequest, PooledReadOnlyList<IDecorable<IdentifiedItem>>>
{
    public static readonly ApplicationListRequest Instance = new();

    private ApplicationListRequest()
    {
    }
}
