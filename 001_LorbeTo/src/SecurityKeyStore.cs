using System.Globalization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Component of the CommandHost service; AppConfigurationExtensions.ConfigureSecurity adds it
/// there. It keeps the security service's named secrets (the password hash, the device key,
/// tokens): each in the "secrets" table of the storage service's accounts database, with the kinds
/// of account that may use it. On a device the platform's keystore holds them; here the storage
/// service does.
/// </summary>
internal sealed class SecurityKeyStore : IComponent<CommandHost>,
    IApiHandlerComponent<CommandHost, SecretReadRequest, ValueTask<Disposable<ApiHandle>>>,
    IApiHandlerComponent<CommandHost, SecretWriteRequest, ValueTask<bool?>>,
    IApiHandlerComponent<CommandHost, SecretDeleteRequest, ValueTask<bool?>>
{
    private const string RegistryId = "secrets";

    public async ValueTask<Disposable<ApiHandle>> TryInvoke(SecretReadRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        using var values = await registry.GetAllAsync(cancellationToken).ConfigureAwait(false);
        if (!values.TryGetValue(request.Name, out var value))
            return default;

        // The value is the account kinds, ':' and the secret in base64.
        var separator = value.IndexOf(':');
        return Disposable.ToDisposable(new ApiHandle(Convert.FromBase64String(value.Substring(separator + 1)), ApiTargetKind.Binary));
    }

    public async ValueTask<bool?> TryInvoke(SecretWriteRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Secret.IsEmpty)
            return false;

        var buffer = request.Secret.Target.Rent();
        string value;
        try
        {
            value = request.AccountType.Flags.ToString(CultureInfo.InvariantCulture) + ":" + Convert.ToBase64String(buffer.Data);
        }
        finally
        {
            buffer.Release();
        }

        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        await registry.SetAsync(request.Name, value, cancellationToken).ConfigureAwait(false);
        return true;
    }

    public async ValueTask<bool?> TryInvoke(SecretDeleteRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        return await registry.RemoveAsync(request.Name, cancellationToken).ConfigureAwait(false);
    }

    private static async ValueTask<ApiRegistry> GetRegistryAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        (ApiRegistry)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Accounts, RegistryId), metadata, cancellationToken)
            .ConfigureAwait(false);
}
