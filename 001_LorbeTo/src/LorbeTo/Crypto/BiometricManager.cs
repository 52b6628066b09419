using LorbeTo.Native.Interfaces;
using VelvoTix.Components.Interfaces;

namespace LorbeTo.Crypto;

/// <summary>
/// Component of the CommandHost service; AppConfigurationExtensions.ConfigureSecurity adds it
/// there.
/// </summary>
internal sealed class BiometricManager : IComponent<CommandHost>
{
    /// <summary>
    /// Checks that the native biometric prompt started (the native call gives no cancelable when it
    /// did not) and has the token cancel it.
    /// </summary>
    public static void EnsureSuccess(ICancelable? prompt, CancellationToken cancellationToken)
    {
        if (prompt == null)
            throw new InvalidOperationException("The biometric prompt did not start.");
        cancellationToken.ThrowIfCancellationRequested();
        if (cancellationToken.CanBeCanceled)
            cancellationToken.Register(static state => ((ICancelable)state!).Cancel(), prompt);
    }
}
