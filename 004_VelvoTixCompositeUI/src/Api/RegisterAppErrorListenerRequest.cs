/*
 * Read-only request pairing a source object with an IAppErrorListener, declared through
 * IBoolApiRequest over IDordelixApplication; both arguments go through Should.NotBeNull before
 * being stored.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public readonly struct RegisterAppErrorListenerRequest :
    IBoolApiRequest<IDordelixApplication, RegisterAppErrorListenerRequest>
{
    public readonly object Source;

    public readonly IAppErrorListener Listener;

    public RegisterAppErrorListenerRequest(object source, IAppErrorListener listener)
    {
        Should.NotBeNull(source, nameof(source));
        Should.NotBeNull(listener, nameof(listener));
        Source = source;
        Listener = listener;
    }
}
