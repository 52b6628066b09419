/*
 * Navigation request that shows a shell. It carries the shell together with the section request
 * behind it, and it uses the shell itself as its navigation target.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.CompositeUI.Api
{
    public readonly partial struct ShowShellRequest : IShowNavigationApiRequest<ShowShellRequest>,
        IPooledListApiRequest<INavigationDispatcher, ShowShellRequest, NavigationResult>, IHasViewModel
    {
        private readonly IShell _shell;
        private readonly ISectionApiRequest _request;

        public ShowShellRequest(IShell shell, ISectionApiRequest request)
        {
            // A null shell or request is rejected before either field is assigned, so a
            // constructed request always holds both.
            Should.NotBeNull(shell, nameof(shell));
            Should.NotBeNull(request, nameof(request));
            _shell = shell;
            _request = request;
        }

        public IShell Shell => _shell;

        object IHasNavigationTarget.Target => Shell;
    }
}
