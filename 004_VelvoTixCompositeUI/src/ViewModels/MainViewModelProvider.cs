/*
 * Answers view-model manager requests for the main section's shell or for the MainViewModel type,
 * returning one shared instance or a fresh one per call depending on the constructor flag. Each
 * new instance takes its sections from the application's shell handlers for the main section
 * request, stores that request in its metadata, and runs its reload command once.
 */
using System.CodeDom.Compiler;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Api;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.CompositeUI.ViewModels;

public sealed class MainViewModelProvider : IApiHandlerComponent<IViewModelManager, GetShellViewModelRequest, IShell>,
    IApiHandlerComponent<IViewModelManager, GetViewModelByTypeRequest, object>, IHasPriority
{
    private readonly bool _singleton;
    /// <summary>
    /// Created lazily on first request in singleton mode and stays null otherwise.
    /// </summary>
    private MainViewModel? _mainViewModel;

    public MainViewModelProvider(bool singleton = true)
    {
        _singleton = singleton;
    }

    public int Priority { get; }

    public IShell? TryInvoke(GetShellViewModelRequest request, IViewModelManager viewModelManager, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (request.Request is not MainSectionRequest)
            return null;
        return GetViewModel(metadata, cancellationToken);
    }

    public object? TryInvoke(GetViewModelByTypeRequest request, IViewModelManager viewModelManager, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (request.ViewModelType == typeof(MainViewModel))
            return GetViewModel(metadata, cancellationToken);
        return null;
    }

    private static MainViewModel CreateMainViewModel(bool singleton, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var res = new MainViewModel(singleton, IDordelixService<IDordelixApplication>.Instance.GetShellHandlers(MainSectionRequest.Instance, metadata, cancellationToken).ToItemOrArrayDispose(), metadata);
        res.Metadata.Set(CompositeUIMetadata.SectionRequest, MainSectionRequest.Instance);
        res.ReloadCommand(metadata)?.Execute(MainSectionRequest.Instance, metadata);
        return res;
    }

    private MainViewModel GetViewModel(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!_singleton)
            return CreateMainViewModel(false, metadata, cancellationToken);

        if (_mainViewModel is null)
        {
            // Double-checked creation: the unlocked test skips locking once the instance exists,
            // and ??= inside the lock stops two threads from building separate instances. The
            // shared instance gets CancellationToken.None so one caller's cancellation cannot
            // abort the cached object.
            lock (this)
            {
                _mainViewModel ??= CreateMainViewModel(true, metadata, CancellationToken.None);
            }
        }

        return _mainViewModel;
    }
}
