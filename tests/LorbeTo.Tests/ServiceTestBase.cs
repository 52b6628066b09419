using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Serialization.Interfaces;

namespace LorbeTo.Tests;

/// <summary>
/// Tests that set the process-wide services (the application, storage, API, data, security and
/// serializer services): each test's are put back as they were once it ends, and the temporary
/// folder it was given, if any, is deleted.
/// </summary>
public abstract class ServiceTestBase : IDisposable
{
    protected readonly string _folder = null!;
    private readonly IDordelixApplication? _application = IDordelixService<IDordelixApplication>.Optional;
    private readonly HandlerTarget? _storage = IDordelixService<HandlerTarget>.Optional;
    private readonly BalanceService? _api = IDordelixService<BalanceService>.Optional;
    private readonly ApiContext? _context = IDordelixService<ApiContext>.Optional;
    private readonly CommandHost? _security = IDordelixService<CommandHost>.Optional;
    private readonly ISerializer? _serializer = IDordelixService<ISerializer>.Optional;

    /// <summary>Each test gets a temporary folder whose name begins with folderPrefix, if one is given.</summary>
    protected ServiceTestBase(string? folderPrefix = null)
    {
        if (folderPrefix != null)
            _folder = Directory.CreateTempSubdirectory(folderPrefix).FullName;
    }

    public void Dispose()
    {
        IDordelixService<IDordelixApplication>.Initialize(_application);
        IDordelixService<HandlerTarget>.Initialize(_storage);
        IDordelixService<BalanceService>.Initialize(_api);
        IDordelixService<ApiContext>.Initialize(_context);
        IDordelixService<CommandHost>.Initialize(_security);
        IDordelixService<ISerializer>.Initialize(_serializer);
        if (_folder == null)
            return;
        try
        {
            Directory.Delete(_folder, true);
        }
        catch (IOException)
        {
        }
    }

    /// <summary>Gives the process an application service where none is set yet.</summary>
    protected static void EnsureApplication()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
    }
}
