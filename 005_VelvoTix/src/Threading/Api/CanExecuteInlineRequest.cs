using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Threading.Enums;

namespace VelvoTix.Threading.Api;

/// <summary>
/// Whether code running now may run in the given mode without switching threads.
/// </summary>
public readonly struct CanExecuteInlineRequest : IBoolApiRequest<IDordelixApplication, CanExecuteInlineRequest>
{
    public CanExecuteInlineRequest(ThreadExecutionMode mode)
    {
        Mode = mode;
    }

    public ThreadExecutionMode Mode { get; }
}
