using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for the decorable item of the given name.
/// </summary>
internal sealed class NameRequest2 : IAsyncApiRequest<IDordelixApplication, NameRequest2, IDecorable<DecorableItem>>
{
    public NameRequest2(string name)
    {
        Name = name;
    }

    public string Name { get; }
}
