using VelvoTix.Components.Interfaces;

/// <summary>
/// Component of the ApiContext service; AppConfigurationExtensions.ConfigureData adds it there.
/// </summary>
internal sealed class DataTransactionManager : IComponent<ApiContext>
{
}
