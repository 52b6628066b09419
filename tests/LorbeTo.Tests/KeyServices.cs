using System.Runtime.InteropServices;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The services a wallet's key needs, as the configuration makes them: the storage service, the
/// security service with its key store and the serializer service; the earlier ones come back
/// on Dispose.
/// </summary>
internal sealed class KeyServices : IDisposable
{
    private readonly HandlerTarget? _storage = IDordelixService<HandlerTarget>.Optional;
    private readonly CommandHost? _security = IDordelixService<CommandHost>.Optional;
    private readonly VelvoTix.Serialization.Interfaces.ISerializer? _serializer = IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Optional;

    public KeyServices()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        Assert.True(storage.Components.TryAdd(new SqliteApiHandler(System.IO.Directory.CreateTempSubdirectory("lorbeto-keys-").FullName)));
        IDordelixService<HandlerTarget>.Initialize(storage);
        Security = new SecurityServiceOwner();
        Assert.True(Security.Components.TryAdd(new ApiProviderDecorator()));
        Assert.True(Security.Components.TryAdd(new SecurityKeyStore()));
        Assert.True(Security.Components.TryAdd(new EncryptedStorageHandler(17)));
        Assert.True(Security.Components.TryAdd(new DefaultApiHandler()));
        IDordelixService<CommandHost>.Initialize(Security);
        var serializer = new VelvoTix.Serialization.Serializer();
        Assert.True(serializer.Components.TryAdd(new ProtobufSerializerComponent()));
        IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Initialize(serializer);
    }

    public SecurityServiceOwner Security { get; }

    public void Dispose()
    {
        IDordelixService<HandlerTarget>.Initialize(_storage);
        IDordelixService<CommandHost>.Initialize(_security);
        IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Initialize(_serializer);
    }

    /// <summary>A password as the security service takes it: the bytes of its text.</summary>
    internal static Disposable<ApiHandle> Password(string text) => Disposable.ToDisposable(new ApiHandle(MemoryMarshal.AsBytes(text.AsSpan()).ToArray(), ApiTargetKind.Binary));
}
