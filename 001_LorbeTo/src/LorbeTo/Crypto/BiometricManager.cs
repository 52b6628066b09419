using VelvoTix.Components.Interfaces;

namespace LorbeTo.Crypto;

/// <summary>
/// Component of the CommandHost service; AppConfigurationExtensions.ConfigureSecurity adds it
/// there.
/// </summary>
internal sealed class BiometricManager : IComponent<CommandHost>
{
}
