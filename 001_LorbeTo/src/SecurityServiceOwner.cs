/// <summary>
/// Creates the CommandHost service; AppConfigurationExtensions.ConfigureSecurity registers it and
/// attaches the Security* components to it.
/// </summary>
internal sealed class SecurityServiceOwner : CommandHost
{
}
