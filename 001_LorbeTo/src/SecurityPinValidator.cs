using VelvoTix.Components.Interfaces;

/// <summary>
/// Component of the CommandHost service; AppConfigurationExtensions.ConfigureSecurity adds it
/// there.
/// </summary>
internal sealed class SecurityPinValidator : IComponent<CommandHost>
{
}
