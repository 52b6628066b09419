using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace LorbeTo.Tests;

/// <summary>The application's error handling, here only keeping the errors it is given.</summary>
internal sealed class AppErrors : IApiHandlerComponent<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>, IHasPriority
{
    public List<Exception> Shown { get; } = new();

    public int Priority => int.MaxValue;

    public ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        Shown.Add(request.Exception);
        return new ValueTask<IAppErrorInfo?>((IAppErrorInfo?)null);
    }
}
