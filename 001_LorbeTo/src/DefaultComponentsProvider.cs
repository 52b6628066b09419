using VelvoTix.App.Interfaces;
using VelvoTix.Components.Interfaces;

/// <summary>
/// DefaultComponentHolder is the one holder that AppConfigurationExtensions.ConfigureData adds to
/// both the application and ApiContext.
/// </summary>
internal sealed class DefaultComponentsProvider : IComponent<IDordelixApplication>, IComponent<ApiContext>
{
    public static readonly DefaultComponentsProvider DefaultComponentHolder = new();

    private DefaultComponentsProvider()
    {
    }
}
