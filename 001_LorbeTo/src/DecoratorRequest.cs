using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for its currency: the display currency the user chose (US dollars until
/// one is chosen), beside the list of all currencies that ApplicationRequest asks for. Both are
/// answered by ApplicationDecoratorsApiHandler.
/// </summary>
internal sealed class DecoratorRequest : IApiRequestBase<IDordelixApplication, DecoratorRequest, IDecorable<CurrencyBase>>
{
    public static readonly DecoratorRequest Instance = new();

    private DecoratorRequest()
    {
    }
}
