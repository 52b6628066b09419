using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The secret stored under the name on the security service (SecretReadRequest); empty when none is.</summary>
    public static ValueTask<Disposable<ApiHandle>> ReadAsync(ApiCallContext context, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiCallContext, SecretReadRequest, ValueTask<Disposable<ApiHandle>>>(new SecretReadRequest(name), metadata, cancellationToken);

    /// <summary>ReadAsync under the name the sign-in handler calls.</summary>
    public static ValueTask<Disposable<ApiHandle>> TryGetAsync(ApiCallContext context, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ReadAsync(context, name, metadata, cancellationToken);

    /// <summary>Stores the secret under the name on the security service (SecretWriteRequest).</summary>
    public static ValueTask<bool?> WriteAsync(ApiCallContext context, string name, EnumFlags<AccountType> accountType, Disposable<ApiHandle> secret,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiCallContext, SecretWriteRequest, ValueTask<bool?>>(new SecretWriteRequest(name, accountType, secret), metadata, cancellationToken);

    /// <summary>WriteAsync under the name the sign-in handler calls.</summary>
    public static ValueTask<bool?> TrySetAsync(ApiCallContext context, string name, EnumFlags<AccountType> accountType, Disposable<ApiHandle> secret,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        WriteAsync(context, name, accountType, secret, metadata, cancellationToken);

    /// <summary>Drops the secret stored under the name on the security service (SecretDeleteRequest).</summary>
    public static ValueTask<bool?> DeleteAsync(ApiCallContext context, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiCallContext, SecretDeleteRequest, ValueTask<bool?>>(new SecretDeleteRequest(name), metadata, cancellationToken);

    /// <summary>
    /// Has what the security service keeps under the old secret taken over by the new one
    /// (PairRequest2, answered by the components that keep such data); done when none does.
    /// </summary>
    public static Task MigrateAsync(ApiCallContext context, ApiHandle oldSecret, ApiHandle newSecret, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiCallContext, PairRequest2, Task>(new PairRequest2(oldSecret, newSecret), metadata, cancellationToken) ?? Task.CompletedTask;

    /// <summary>Tells the application that a secret of the security service changed (ApiCompletedMessage).</summary>
    public static Task NotifyChangedAsync(ApiCallContext context, ApiHandle oldSecret, ApiHandle newSecret, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        IDordelixService<IDordelixApplication>.Instance.Publish(ApiCompletedMessage.Instance, metadata, cancellationToken);
        return Task.CompletedTask;
    }

    /// <summary>The wallet's secret kept under its id (ReadAsync), under the name the mnemonic handler calls; the caller owns the handle.</summary>
    public static ValueTask<Disposable<ApiHandle>> LoadAsync(ApiCallContext context, string id, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ReadAsync(context, id, metadata, cancellationToken);

    /// <summary>WriteAsync under the name the wallet handlers register an item's secret by.</summary>
    public static ValueTask<bool?> RegisterAsync(ApiCallContext context, string id, EnumFlags<AccountType> accountType, Disposable<ApiHandle> secret,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        WriteAsync(context, id, accountType, secret, metadata, cancellationToken);

    /// <summary>ReadAsync under the name the wallet handlers open an item's secret by.</summary>
    public static ValueTask<Disposable<ApiHandle>> AcquireHandleAsync(ApiCallContext context, string id, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ReadAsync(context, id, metadata, cancellationToken);

    /// <summary>DeleteAsync under the name the wallet handlers drop an item's secret by.</summary>
    public static ValueTask<bool?> UnregisterAsync(ApiCallContext context, string id, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        DeleteAsync(context, id, metadata, cancellationToken);

    /// <summary>
    /// The signing key of one of a wallet's addresses (AddressRequest11 on the wallet); empty when
    /// no component of the wallet holds it.
    /// </summary>
    public static ValueTask<Disposable<Cipher>> GetCipherAsync(Wallet wallet, Address address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.TryInvoke<Wallet, AddressRequest11, ValueTask<Disposable<Cipher>>>(new AddressRequest11(address), metadata, cancellationToken);

    /// <summary>The bytes to keep for a signing key (AccountRequest on the serializer service).</summary>
    public static ApiHandle CreateHandle(ISerializer serializer, Cipher key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        serializer.TryInvoke<ISerializer, AccountRequest, ApiHandle>(new AccountRequest(key), metadata, cancellationToken);

    /// <summary>
    /// The mnemonic of the kept words (MnemonicRequest on the security service); the words' handle
    /// is disposed once read.
    /// </summary>
    public static async ValueTask<Disposable<Mnemonic>> RestoreAsync(ApiCallContext context, MnemonicType type, Disposable<ApiHandle> words, Language language,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using (words)
        {
            return await context.TryInvoke<ApiCallContext, MnemonicRequest, ValueTask<Disposable<Mnemonic>>>(new MnemonicRequest(type, [words.Target], language), metadata,
                cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// The signing keys of private keys opened from a keystore file, each read as the serializer
    /// service reads a kept key (LookupRequest); the security service keeps none of them.
    /// </summary>
    public static ValueTask<PooledReadOnlyList<Cipher>> DecryptAsync(ApiCallContext context, PooledArray<ApiHandle> items, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var ciphers = new Cipher[items.Count];
        for (var i = 0; i < ciphers.Length; i++)
            ciphers[i] = IDordelixService<ISerializer>.Instance.Invoke<ISerializer, LookupRequest, Cipher>(new LookupRequest(items[i]), metadata, cancellationToken);
        return new ValueTask<PooledReadOnlyList<Cipher>>(new PooledReadOnlyList<Cipher>(ciphers));
    }

    /// <summary>Whether the application has the primary secret available (BoolQuery3 on the application); no value when no component answers.</summary>
    public static ValueTask<Optional<bool>> IsAvailableAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryGetOptionalBool(metadata, cancellationToken);

    /// <summary>The handle of the primary secret that the application gives (ApplicationHandleRequest); no value when none gives it.</summary>
    public static ValueTask<Optional<Disposable<ApiHandle>>> AcquireHandleAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ApplicationHandleRequest, ValueTask<Optional<Disposable<ApiHandle>>>>(ApplicationHandleRequest.Instance, metadata, cancellationToken);

    /// <summary>Whether the security service holds the secrets of the features (FlagRequest); false when no component answers.</summary>
    public static async ValueTask<bool> HasFeatureAsync(ApiCallContext context, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await context.TryInvoke<ApiCallContext, FlagRequest, ValueTask<bool?>>(new FlagRequest(features), metadata, cancellationToken).ConfigureAwait(false) ?? false;

    /// <summary>HasFeatureAsync under the name the section-key handler calls.</summary>
    public static ValueTask<bool> IsFeatureEnabledAsync(ApiCallContext context, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasFeatureAsync(context, features, metadata, cancellationToken);

    /// <summary>The handle of the secret of the features (ApiRequest4 on the security service); empty when no component holds it. The caller owns it.</summary>
    public static ValueTask<Disposable<ApiHandle>> GetSectionHandleAsync(ApiCallContext context, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(features), metadata, cancellationToken);
}
