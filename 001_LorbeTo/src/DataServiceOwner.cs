/// <summary>
/// Creates the ApiContext service; AppConfigurationExtensions.ConfigureData registers it and
/// attaches the Data* components to it.
/// </summary>
internal sealed class DataServiceOwner : ApiContext
{
}
