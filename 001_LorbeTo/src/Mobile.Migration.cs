/*
 * Moves a legacy wallet store kept in native preferences into the application's wallet model, and
 * answers two native-key requests when the kyg feature is asked for. The main-section handler
 * either drops the legacy data at once, when CheckAccessAsync reports true and no import is
 * running, or shows a progress section and runs ImportWalletAsync, then unregisters itself.
 * ImportWalletAsync decodes a base64 JSON list into LegacyEntry records and optional unlock data,
 * and gets a password when protected entries exist. It then unlocks the services and rebuilds
 * wallets per entry type through FindWalletAsync and ResolveAccountAsync, copies app settings and
 * deletes the legacy preferences. The bottom-sheet handler collects a typed or biometric password,
 * checked through IsPasswordValid and Decrypt.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using LorbeTo.Native;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation;

internal sealed partial class LegacyWalletMigrator : IApiHandlerComponent<ApiCallContext, FlagRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>, IHasPriority, IApiHandlerComponent<IDordelixApplication>,
    IGetSectionsApiHandler<MainSectionRequest>
{
    /// <summary>
    /// Set only while ImportWalletAsync runs inside the main-section handler, and cleared in its
    /// finally block; while it is true, that handler skips the access check.
    /// </summary>
    private bool _isImporting;

    /// <summary>
    /// The highest possible priority.
    /// </summary>
    public int Priority => int.MaxValue;

    /// <summary>
    /// One legacy record from the root preference list: Data is the encrypted payload for types 1
    /// and 2, and Transform is the value that case 4 of the import carries into metadata.
    /// </summary>
    private readonly struct LegacyEntry
    {
        public readonly string Id;
        public readonly int Type;
        public readonly int Version;
        public readonly byte[] Data;
        public readonly string? Transform;

        /// <summary>
        /// A non-empty transform overrides the stored type with 4, so the import always handles
        /// such an entry through its case 4, whatever "T" held.
        /// </summary>
        public LegacyEntry(string id, int type, int version, byte[] data, string? transform)
        {
            Transform = transform;
            Id = id;
            Type = type;
            Version = version;
            Data = data;
            if (!string.IsNullOrEmpty(transform))
                Type = 4;
        }

        /// <summary>
        /// Passed as the secret id to DecryptKey: entries of version 3 or later use their Id, older
        /// ones pass null.
        /// </summary>
        public string? DisplayName
        {
            get
            {
                if (Version >= 3)
                    return Id;
                return null;
            }
        }
    }

    public static LegacyWalletMigrator? TryCreate()
    {
        if (!HasLegacyWallet())
            return null;
        return new LegacyWalletMigrator();
    }

    /// <summary>
    /// Reports true only when both the "bsaz" preference and the "F_f" crypto key exist. Without
    /// the kyg feature it returns a completed null result rather than false.
    /// </summary>
    public ValueTask<bool?> TryInvoke(FlagRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!request.Features.HasFlag(ApiFeature2.kyg))
            return default;

        return new ValueTask<bool?>(NativeCoreUtils.PreferenceContains(null, "bsaz") && NativeCryptoUtils.ContainsKey("F_f"));
    }

    /// <summary>
    /// Decodes the "bsaz" preference from base64 and passes the bytes, wrapped in a handle, to
    /// ApiClient.fep for key "F_f". A missing or empty preference yields an empty result, and
    /// malformed base64 makes Convert.FromBase64String throw.
    /// </summary>
    public async ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!request.Features.HasFlag(ApiFeature2.kyg))
            return default;

        var value = NativeCoreUtils.PreferenceGetString(null, "bsaz");
        if (string.IsNullOrEmpty(value))
            return default;

        var bytes = Convert.FromBase64String(value);
        return Disposable.ToDisposable(await ApiClient.fep(context, Disposable.ToDisposable(new ApiHandle(bytes, ApiTargetKind.anoa)), AccountType.icw, "F_f", metadata, cancellationToken)
            .ConfigureAwait(false));
    }

    /// <summary>
    /// Yields no sections when access is already granted. Otherwise it yields one progress section,
    /// awaits the whole import, and then removes it.
    /// </summary>
    public async IAsyncEnumerator<object?> TryInvoke(GetSectionsRequest<MainSectionRequest> request, IDordelixApplication application, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Access is taken as already granted; the legacy data is removed and the component
        // unregisters, so the import never runs.
        if (!_isImporting && await CheckAccessAsync(application).ConfigureAwait(false))
        {
            RemovePreference("");
            application.RemoveComponent<IDordelixApplication>(this);
            yield break;
        }

        yield return CompositeUIExtensions.AsField(new SectionModel { Visibility = (SectionVisibility)true }, out var progressSection);

        try
        {
            _isImporting = true;
            await ImportWalletAsync(application).ConfigureAwait(false);
        }
        finally
        {
            _isImporting = false;
            progressSection.Visibility = (SectionVisibility)false;
            request.Shell.RemoveSection(progressSection);
        }

        application.RemoveComponent<IDordelixApplication>(this);
    }

    /// <summary>
    /// Builds the password sheet: a result section, a busy manager, a title, a password field and a
    /// row holding a biometric button and a confirm button. Both commands store a password handle
    /// in the result section and close the shell. That hands ownership of the handle to the result.
    /// </summary>
    public async IAsyncEnumerator<object?> TryInvoke(GetSectionsRequest<BottomSheetModalRequest> request, IDordelixApplication application, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var shell = request.Shell;
        yield return CompositeUIExtensions.AsField(request.Request.GetResultSection<Disposable<ApiHandle>>(), out var resultSection);
        yield return CompositeUIExtensions.AsField(new BusyManagerSection(true), out var busyManager);
        yield return bqw.zpj(I18n.BiometricAuthTitle, false, false, null, metadata, default(int?), null);
        // The password field is wrapped so that its "Value" errors are cleared through the odk
        // hook, which keeps a previous wrong-password error from blocking the confirm button.
        yield return ShellRefreshHelper.xrj(bjy.xku(CompositeUIExtensions.AsField(new ang(null), out var passwordSection))
            .odk(static section => section.Validator.ClearErrors("Value")));

        var biometricButton = ShellRefreshHelper.xrf(bqw.zmt((Icon2)IconItem.FingerPrintOutline(),
                CompositeCommand.Create((object?)null, new Func<IReadOnlyMetadataContext, CancellationToken, Task>(RunAsync), false, (Func<IReadOnlyMetadataContext, bool>?)null, null)
                    .ExecuteInBackground(1073740923), (ib?)null), false)
            .WithVisibility((SectionVisibility)false);
        // The confirm command can run only while the password section reports no errors, and it
        // marks the busy manager while it executes.
        var confirmButton = ShellRefreshHelper.xrf(bqw.zms(I18n.ConfirmPassword,
            CompositeCommand.Create((object?)null, new Action<IReadOnlyMetadataContext>(ConfirmPassword), (Func<IReadOnlyMetadataContext, bool>?)null, false, null)
                .WithCanExecuteCondition(passwordSection, v => v.HasErrors(), static hasErrors => !hasErrors, true)
                .ExecuteInBackground(1073740923)
                .WithBusyHandler(busyManager, afg.mrc, 0, 0), (ib?)null, default(Icon2)), true);
        yield return ShellRefreshHelper.xqs(bqw.zph(8, 56).xcw(biometricButton).xcw(confirmButton), -10000);

        var isBiometricAvailable = await ApiClient.fnc(IDordelixService<ApiCallContext>.Instance, (EnumFlags<ApiFeature2>)ApiFeature2.kyg, metadata, cancellationToken)
            .ConfigureAwait(false);
        biometricButton.Visibility = (SectionVisibility)isBiometricAvailable;

        // Asks for a password with the kyg and kyk features. An empty result is disposed and the
        // sheet stays open, so the user can still type a password.
        async Task RunAsync(IReadOnlyMetadataContext commandMetadata, CancellationToken token)
        {
            var password = await ApiClient.fmx(IDordelixService<ApiCallContext>.Instance, (EnumFlags<ApiFeature2>)ApiFeature2.kyg | ApiFeature2.kyk, commandMetadata, token)
                .ConfigureAwait(false);
            if (password.IsEmpty)
            {
                password.Dispose();
                return;
            }

            resultSection.Result = password;
            shell.TryClose(metadata);
        }

        // Converts the typed value to a handle and checks it against the request data. A wrong
        // password is disposed and shown as a field error, so the sheet stays open.
        void ConfirmPassword(IReadOnlyMetadataContext commandMetadata)
        {
            var password = Disposable.ToDisposable(passwordSection.Value.__ncb55d080816dcc89d28f208d());
            try
            {
                if (!IsPasswordValid(password.Target, request.Request.Data))
                {
                    password.Dispose();
                    passwordSection.Validator.SetErrors(this, new ValidationErrorInfo(this, "Value", I18n.WrongPasswordRaw));
                    return;
                }

                resultSection.Result = password;
                shell.TryClose(metadata);
            }
            catch
            {
                // Any exception while checking disposes the handle before rethrowing, because
                // ownership passes to the result section only on success.
                password.Dispose();
                throw;
            }
        }
    }

    /// <summary>
    /// Decrypts the request data with the password and accepts it only if the plaintext passes
    /// IsValidKey. The plaintext buffer is released in finally, and the decrypted handle by the
    /// using block.
    /// </summary>
    private static bool IsPasswordValid(ApiHandle password, byte[] data)
    {
        using (var key = Decrypt(password, new ApiHandle(data, ApiTargetKind.anoa)))
        {
            var buffer = key.auww();
            try
            {
                return IsValidKey(buffer.fyh);
            }
            finally
            {
                buffer.fyo();
            }
        }
    }

    /// <summary>
    /// A valid plaintext is exactly 48 bytes. Bytes 32 to 47 are digested into a 32-byte hash that
    /// must equal bytes 0 to 31. A 47-byte input returns false without hashing.
    /// </summary>
    private static bool IsValidKey(ReadOnlySpan<byte> key)
    {
        if (key.Length != 48)
            return false;

        Span<byte> hash = stackalloc byte[32];
        Checksum.bjcy(DigestAlgorithm.aayf, key.Slice(32), hash);
        return hash.SequenceEqual(key.Slice(0, 32));
    }

    /// <summary>
    /// Turns the stored payload into its encrypted form through wjh with the given secret id, then
    /// decrypts that with the password; the intermediate handle is disposed here.
    /// </summary>
    private static ApiHandle DecryptKey(string? secretId, ApiHandle password, ApiHandle data)
    {
        using (var key = wjh(secretId, data))
            return Decrypt(password, key);
    }

    /// <summary>
    /// Payload layout as read below: byte 0 is not used here, bytes 1 to 32 feed the key
    /// derivation, bytes 33 to 48 go to the decrypt call, and bytes from 49 on are the ciphertext.
    /// The output length is data.Length - 49, so an 81-byte payload gives 32 bytes.
    /// </summary>
    private static ApiHandle Decrypt(ApiHandle password, ApiHandle data)
    {
        return (ApiHandle)Checksum.bjde(data.Length - 49, ApiTargetKind.anoa, (password, data), static (Span<byte> destination, (ApiHandle Password, ApiHandle Data) state) =>
        {
            Span<byte> key = stackalloc byte[32];
            var password = state.Password.auww();
            try
            {
                // The password is encoded as UTF-8 into a stack buffer sized by KeyUtils.efd, so
                // it never lives in a managed array here.
                Span<byte> passwordSpan = stackalloc byte[KeyUtils.efd(password, Encoding.UTF8)];
                var passwordBytes = (qr<byte>)passwordSpan;
                try
                {
                    KeyUtils.efe(password, Encoding.UTF8, false, passwordBytes.ipz);
                    // Work exponent 16 when the native memory figure is below 1 GiB, otherwise 17.
                    // The derivation below receives 1 << cost, that is 65536 or 131072, with
                    // parameters 8 and 1.
                    var cost = NativeMemory.dje_zD6DH23NUD69QEAQ_ejd() < 1024 * 1024 * 1024 ? 16 : 17;
                    var data = state.Data.auww();
                    try
                    {
                        // Derives the 32-byte key from the password bytes and payload bytes 1 to
                        // 32. The password buffer is handled with iqd right after this, before
                        // decryption starts.
                        Checksum.bjda(passwordBytes.ipz, data.fyh.Slice(1, 32), 1ul << cost, 8u, 1u, key);
                        passwordBytes.iqd();
                        // Decrypts payload bytes 49 onward into the destination using the derived
                        // key and bytes 33 to 48.
                        Checksum.bjdd(key, data.fyh.Slice(33, 16), data.fyh.Slice(49), destination, true);
                    }
                    finally
                    {
                        data.fyo();
                    }
                }
                finally
                {
                    passwordBytes.iqd();
                }
            }
            finally
            {
                password.fyo();
            }
        });
    }

    private static bool HasLegacyWallet() => NativeCoreUtils.HasLegacyWallet;

    private static string? GetPreference(string? name, string key) => NativeCoreUtils.PreferenceGetString(name, key);

    private static void RemovePreference(string key) => NativeCoreUtils.PreferenceRemoveKey(key);

    private static void ClearPreferences(string name) => NativeCoreUtils.PreferenceClear(name);

    /// <summary>
    /// Each element of "$values" has a type "t" and a JSON string "d". The type selects the
    /// network: "2" maps directly, while "6" and "20" map through "ai", so type "6" with ai
    /// "litecoin" gives Litecoin. Any other combination gives no network.
    /// </summary>
    private static ItemOrIReadOnlyList<(string Id, string Address, string Path, Network2 Network)> ParseWalletEntries(JsonElement contents)
    {
        var result = new ItemOrList<(string Id, string Address, string Path, Network2 Network)>();
        var values = contents.GetProperty("$values");
        for (int i = 0, count = values.GetArrayLength(); i < count; i++)
        {
            var element = values[i];
            var type = UrlQueryParser.oox(element, "t");
            using var document = JsonDocument.Parse(UrlQueryParser.oox(element, "d")!);
            var data = document.RootElement;
            Network2? network = type switch
            {
                "2" => AssetKinds.Ethereum,
                "6" => UrlQueryParser.oox(data, "ai") switch
                {
                    "bitcoin" => AssetKinds.Bitcoin,
                    "litecoin" => AssetKinds.Litecoin,
                    "dogecoin" => AssetKinds.Dogecoin,
                    _ => null
                },
                "20" => UrlQueryParser.oox(data, "ai") switch
                {
                    "polkadot" => AssetKinds.Primary,
                    "kusama" => AssetKinds.Secondary,
                    _ => null
                },
                _ => null
            };
            // A missing id becomes an empty string. The address comes from the first present key
            // of "A", "ppp" and "ad".
            var id = UrlQueryParser.oow(data, "i_") ?? "";
            var address = UrlQueryParser.oow(data, "A") ?? UrlQueryParser.oow(data, "ppp") ?? UrlQueryParser.oow(data, "ad");
            var path = UrlQueryParser.oow(data, "KP");
            // Only entries with a network, an address and a path are kept; the rest are dropped
            // silently.
            if (network != null && address != null && path != null)
                result.Add((id, address, path, network));
        }

        return (ItemOrIReadOnlyList<(string Id, string Address, string Path, Network2 Network)>)result;
    }

    /// <summary>
    /// Values "5", "6" and "7" all collapse to the same mode. Null or any other text gives null, so
    /// the caller then leaves the setting unchanged.
    /// </summary>
    private static DeactivationMode? ParseDeactivationMode(string? value) => value switch
    {
        "1" => DeactivationMode.nws,
        "2" => DeactivationMode.nwt,
        "3" => DeactivationMode.nwu,
        "4" => DeactivationMode.nwv,
        "5" or "6" or "7" => DeactivationMode.nww,
        _ => null
    };

    /// <summary>
    /// The two metadata flags are checked first, and the service query runs only when both are
    /// false. ImportWalletAsync sets avrt at its end, so any later check returns true.
    /// </summary>
    private async Task<bool> CheckAccessAsync(IDordelixApplication application)
    {
        return application.Metadata.Get(AppMetadataKeys.avrt, false) || application.Metadata.Get(AppMetadataKeys.avrs, false) ||
               await ApiClient.fnc(IDordelixService<ApiCallContext>.Instance, (EnumFlags<ApiFeature2>)ApiFeature2.kye, null, default).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs in four phases: parse the legacy records, get and apply a password when needed, rebuild
    /// wallets per entry, then copy settings and delete the legacy data. Any early return or
    /// exception leaves the legacy preferences in place.
    /// </summary>
    private async Task ImportWalletAsync(IDordelixApplication application)
    {
        var value = GetPreference(null, "");
        if (string.IsNullOrEmpty(value))
            return;

        // Entries of type "4" are marked protected and carry no transform. The last type "9"
        // element supplies the unlock data, with "H" defaulting to false. Entries of type "-1"
        // carry "X" as their transform, and all other types are ignored.
        var entries = new List<LegacyEntry>();
        (byte[] Key, bool IsStored)? unlockData = null;
        var hasProtectedEntries = false;
        using (var buffer = ShellRefreshHelper.xqj(Convert.FromBase64String(value)))
        using (var document = JsonDocument.Parse(buffer.WrittenMemory))
        {
            var values = document.RootElement.GetProperty("$values");
            for (int i = 0, count = values.GetArrayLength(); i < count; i++)
            {
                var element = values[i];
                var type = UrlQueryParser.oox(element, "t");
                var data = UrlQueryParser.oox(element, "d");
                if (type == "4")
                {
                    hasProtectedEntries = true;
                    using var entryDocument = JsonDocument.Parse(data!);
                    var root = entryDocument.RootElement;
                    entries.Add(new LegacyEntry(UrlQueryParser.oox(root, "id"), UrlQueryParser.opc(root, "T"), UrlQueryParser.opc(root, "V"),
                        root.GetProperty("D").GetBytesFromBase64(), null));
                    continue;
                }

                if (type == "9")
                {
                    using var keyDocument = JsonDocument.Parse(data!);
                    var key = keyDocument.RootElement.GetProperty("A").GetBytesFromBase64();
                    unlockData = (key, UrlQueryParser.ooz(keyDocument.RootElement, "H").GetValueOrDefault());
                    continue;
                }

                if (type == "-1")
                {
                    using var entryDocument = JsonDocument.Parse(data!);
                    var root = entryDocument.RootElement;
                    entries.Add(new LegacyEntry(UrlQueryParser.oox(root, "id"), UrlQueryParser.opc(root, "T"), UrlQueryParser.opc(root, "V"),
                        root.GetProperty("D").GetBytesFromBase64(), UrlQueryParser.oox(root, "X")));
                }
            }
        }

        // Protected entries without unlock data cannot be decrypted, so the import stops with
        // nothing changed.
        if (hasProtectedEntries && !unlockData.HasValue)
            return;

        // A password is needed only for protected entries. An empty result from UnlockAsync, such
        // as a cancelled prompt, stops the import before any wallet is created.
        using var password = hasProtectedEntries ? await UnlockAsync(application, unlockData!.Value.Key, unlockData.Value.IsStored) : default;
        if (hasProtectedEntries && password.IsEmpty)
            return;

        IReadOnlyMetadataContext? metadata = null;
        await using var session = await ApiClient.fsw(IDordelixService<ApiContext2>.Instance, metadata)
            .__n66888225cf3fb9c9ce5171cc(ApiFeature.wid | ApiFeature.wic | ApiFeature.wif, metadata, default)
            .ConfigureAwait(false);

        var context = IDordelixService<ApiCallContext>.Instance;
        var apiContext = IDordelixService<ApiContext>.Instance;
        using var scope = KeyUtils.eeo(context, ApiFeature2.kye | ApiFeature2.kyf, default, 10);
        // The password is applied to the scope and to kye. It is also applied to kyf, but only
        // when the fna status check for ifp or ifq returns true.
        if (hasProtectedEntries)
        {
            scope.ihs(password);
            await ApiClient.fni(context, password.NonDisposable(), ApiFeature2.kye, metadata, default).ConfigureAwait(false);
            if (await ApiClient.fna(context, ApiStatus2.ifp | ApiStatus2.ifq, metadata, default).ConfigureAwait(false))
                await ApiClient.fnj(context, password.NonDisposable(), ApiFeature2.kyf, metadata, default).ConfigureAwait(false);
        }

        using var overlay = WaitOverlayRequest.Show(default, 600, default);
        var wallets = new PooledItemOrList<Address>();
        try
        {
            // For each entry, its name ("wn") and its wallet list ("wesr0werj") are read from the
            // preference store named by its Id. Entries whose list parses to nothing are skipped.
            foreach (var entry in entries)
            {
                var walletName = GetPreference(entry.Id, "wn");
                using var entryBuffer = ShellRefreshHelper.xqj(Convert.FromBase64String(GetPreference(entry.Id, "wesr0werj")!));
                using var entryDocument = JsonDocument.Parse(entryBuffer.WrittenMemory);
                var walletEntries = ParseWalletEntries(entryDocument.RootElement);
                if (walletEntries.Count == 0)
                    continue;

                switch (entry.Type)
                {
                    // Builds an account from the decrypted key, derives a cipher per wallet entry
                    // path and keeps the addresses that match the stored ones. It adds the
                    // account's own resolved address and creates one wallet when any address was
                    // found.
                    case 1:
                    {
                        var key = DecryptKey(entry.DisplayName, password.Target, new ApiHandle(entry.Data, ApiTargetKind.anoa));
                        try
                        {
                            using var account = await ApiClient.fnr(context, MnemonicType.jog, Disposable.ToDisposable(key, false), Language.gln, metadata, default)
                                .ConfigureAwait(false);
                            // continue still runs the finally block, so the key is disposed even
                            // when no account is produced.
                            if (account.IsEmpty)
                                continue;

                            key.Dispose();
                            var addresses = new PooledItemOrList<Address>();
                            try
                            {
                                foreach (var item in walletEntries)
                                {
                                    // Substrate networks derive with owg and all others with owf.
                                    using var cipher = account.Target.__n1cb719041224e9f2b2c82bbe(ApiRequestChecks.IsSubstrateNetwork(item.Network) ? KeyValue.owg : KeyValue.owf, item.Path, default,
                                        null);
                                    var address = await FindWalletAsync(item.Network, cipher, item.Address, null).ConfigureAwait(false);
                                    if (address != null)
                                        addresses.Add(address);
                                }

                                var accountAddress = await ResolveAccountAsync(account.Target).ConfigureAwait(false);
                                if (accountAddress != null)
                                    addresses.Add(accountAddress);

                                if (addresses.Count != 0)
                                {
                                    var wallet = await ApiClient.fem(apiContext, PooledReadOnlyList.Get(account.Target), (PooledReadOnlyList<Address>)addresses, default, metadata, default)
                                        .ConfigureAwait(false);
                                    if (walletName != null && wallet != null)
                                        wallet.Metadata.Set(MetadataKeys2.jhz, walletName);
                                }
                            }
                            finally
                            {
                                addresses.Dispose();
                            }
                        }
                        finally
                        {
                            key.Dispose();
                        }

                        break;
                    }
                    // Like case 1 but without per-path derivation: the first cipher returned for
                    // the key is matched against every stored address.
                    case 2:
                    {
                        var key = DecryptKey(entry.DisplayName, password.Target, new ApiHandle(entry.Data, ApiTargetKind.anoa));
                        try
                        {
                            using var cipher = (await ApiClient.fnn(context, key, metadata, default).ConfigureAwait(false)).ToItemOrArrayDispose().FirstOrDefault();
                            if (cipher == null)
                                continue;

                            key.Dispose();
                            var addresses = new PooledItemOrList<Address>();
                            try
                            {
                                foreach (var item in walletEntries)
                                {
                                    var address = await FindWalletAsync(item.Network, cipher, item.Address, null).ConfigureAwait(false);
                                    if (address != null)
                                        addresses.Add(address);
                                }

                                if (addresses.Count != 0)
                                {
                                    var wallet = await ApiClient.fem(apiContext, PooledReadOnlyList.Get(cipher), (PooledReadOnlyList<Address>)addresses, default, metadata, default)
                                        .ConfigureAwait(false);
                                    if (walletName != null && wallet != null)
                                        wallet.Metadata.Set(MetadataKeys2.jhz, walletName);
                                }
                            }
                            finally
                            {
                                addresses.Dispose();
                            }
                        }
                        finally
                        {
                            key.Dispose();
                        }

                        break;
                    }
                    // Only the first wallet entry is used, as a watch address looked up by its
                    // address alone. It goes into the shared wallets list, and its name is stored
                    // on the address rather than on a wallet.
                    case 3:
                    {
                        var first = walletEntries.FirstOrDefault();
                        var address = await FindWalletAsync(first.Network, first.Address, null, first.Address, null).ConfigureAwait(false);
                        if (address == null)
                            break;

                        if (walletName != null)
                            address.Metadata.Set(AccountMetadataKeys.jpk, walletName);
                        wallets.Add(address);
                        break;
                    }
                    // Wallets rebuilt from the transform: each address is resolved through a
                    // DataPayload built from the transform and path. The wallet is created without
                    // an account and tagged with the transform in both the lookup and the wallet
                    // metadata.
                    case 4:
                    {
                        var entryMetadata = (MetadataContext)new MetadataContext(metadata).WithValue(MetadataKeys2.jib, entry.Transform);
                        var addresses = new PooledItemOrList<Address>();
                        try
                        {
                            foreach (var item in walletEntries)
                            {
                                // ParseWalletEntries already drops null paths, so this skips only
                                // empty ones.
                                if (string.IsNullOrEmpty(item.Path))
                                    continue;

                                var address = await FindWalletAsync(item.Network, item.Address, new DataPayload(entry.Transform, item.Path, KeyValue.owf), item.Address, entryMetadata)
                                    .ConfigureAwait(false);
                                if (address != null)
                                    addresses.Add(address);
                            }

                            if (addresses.Count != 0)
                            {
                                var wallet = await ApiClient.fem(apiContext, default, (PooledReadOnlyList<Address>)addresses, default, entryMetadata, default).ConfigureAwait(false);
                                if (wallet != null)
                                {
                                    wallet.Metadata.Set(MetadataKeys2.jib, entry.Transform);
                                    if (walletName != null)
                                        wallet.Metadata.Set(MetadataKeys2.jhz, walletName);
                                }
                            }
                        }
                        finally
                        {
                            addresses.Dispose();
                        }

                        break;
                    }
                }
            }

            // All case 3 addresses from every entry are gathered into a single wallet flagged with
            // jhx.
            if (wallets.Count != 0)
            {
                var wallet = await ApiClient.fem(apiContext, default, (PooledReadOnlyList<Address>)wallets, default, metadata, default).ConfigureAwait(false);
                if (wallet != null)
                    wallet.Metadata.Set(MetadataKeys2.jhx, true);
            }

            var preference = GetPreference(null, "");
            if (!string.IsNullOrEmpty(preference))
            {
                var item = ApiClient.fqi(application, preference, metadata, default);
                if (item != null)
                    application.Metadata.Set(AppMetadataKeys.avsb, item);
            }

            preference = GetPreference(null, "");
            if (!string.IsNullOrEmpty(preference))
            {
                var currency = ApiClient.fqg(application, preference, metadata, default);
                if (currency != null)
                    application.Metadata.Set(AppMetadataKeys.avsc, currency);
            }

            // An unrecognised or missing value leaves the existing deactivation mode unchanged.
            var deactivationMode = ParseDeactivationMode(GetPreference(null, ""));
            if (deactivationMode is not null)
                application.Metadata.Set(AppMetadataKeys.avse, deactivationMode);

            // Setting avrt makes CheckAccessAsync return true from now on, so the main-section
            // handler takes its early path. The legacy preferences are removed only after this and
            // the session call, once every step has succeeded.
            application.Metadata.Set(AppMetadataKeys.avrt, true);
            await session.hyt(default).ConfigureAwait(false);
            RemovePreference("");
            foreach (var entry in entries)
                ClearPreferences(entry.Id);
        }
        finally
        {
            wallets.Dispose();
        }
    }

    /// <summary>
    /// Derives an owh cipher from the account and lists its wwk addresses on bjgj. The result is
    /// used only when exactly one address comes back, so zero or several give null.
    /// </summary>
    private async ValueTask<Address?> ResolveAccountAsync(ame account)
    {
        using var cipher = account.__n1cb719041224e9f2b2c82bbe(KeyValue.owh, default, default, null);
        if (cipher == null)
            return null;

        using var addresses = await ApiClient.fil(IDordelixService<ApiContext>.Instance, cipher, AssetKinds.bjgj, (EnumFlags<AddressType>)AddressType.wwk, null, default, null, default)
            .ConfigureAwait(false);
        if (addresses.Count == 1)
            return addresses[0];
        return null;
    }

    /// <summary>
    /// A null cipher gives null. Addresses starting with "xpub" restrict the lookup to the yde
    /// extended-key type. The first listed address that awin matches against the network id and the
    /// stored address is returned.
    /// </summary>
    private async ValueTask<Address?> FindWalletAsync(Network2 network, Cipher? cipher, string address, IReadOnlyMetadataContext? metadata)
    {
        if (cipher == null)
            return null;

        var types = default(EnumFlags<AddressType>);
        if (address.StartsWith("xpub"))
            types = (EnumFlags<AddressType>)(AddressType)ExtendedKeyType.yde;

        using var addresses = await ApiClient.fil(IDordelixService<ApiContext>.Instance, cipher, network, types, null, default, metadata, default).ConfigureAwait(false);
        foreach (var item in addresses)
        {
            if (ApiRequestChecks.awin(item, ((IHasId<string>)network).Id, address))
                return item;
        }

        return null;
    }

    /// <summary>
    /// Looks up by address string rather than by cipher: address drives the lookup, while key
    /// drives the "xpub" check and the match. A null address returns null before any lookup.
    /// </summary>
    private async ValueTask<Address?> FindWalletAsync(Network2 network, string? address, AddressInfo? info, string key, IReadOnlyMetadataContext? metadata)
    {
        if (address == null)
            return null;

        var types = default(EnumFlags<AddressType>);
        if (key.StartsWith("xpub"))
            types = (EnumFlags<AddressType>)(AddressType)ExtendedKeyType.yde;

        using var addresses = await ApiClient.fim(IDordelixService<ApiContext>.Instance, address, network, types, info, default, metadata, default).ConfigureAwait(false);
        foreach (var item in addresses)
        {
            if (ApiRequestChecks.awin(item, ((IHasId<string>)network).Id, key))
                return item;
        }

        return null;
    }

    /// <summary>
    /// A stored key is unwrapped locally through wjh without a prompt. Otherwise fqw asks for it,
    /// and a missing result becomes an empty handle, which makes the import stop.
    /// </summary>
    private async ValueTask<Disposable<ApiHandle>> UnlockAsync(IDordelixApplication application, byte[] data, bool isKeyStored)
    {
        if (isKeyStored)
            return Disposable.ToDisposable(wjh(null, new ApiHandle(data, ApiTargetKind.anoa)));

        return (await ApiClient.fqw(application, data, null, default).ConfigureAwait(false)).GetValueOrDefault();
    }
}
