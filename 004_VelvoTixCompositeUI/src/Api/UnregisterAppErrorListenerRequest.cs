/*
 * Bool request, sent to the application, that removes an error listener tied to a source object.
 * It also declares validation and valid-response handling for a nullable bool response.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api
{
    public readonly partial struct UnregisterAppErrorListenerRequest : IBoolApiRequest<IDordelixApplication, UnregisterAppErrorListenerRequest>, IValidatableResponseApiRequest<UnregisterAppErrorListenerRequest, bool?>,
        IValidResponseAwareApiRequest<UnregisterAppErrorListenerRequest, bool?>
    {
        public readonly object Source;
        public readonly IAppErrorListener Listener;

        public UnregisterAppErrorListenerRequest(object source, IAppErrorListener listener)
        {
            // A null source or listener is rejected here, before the public readonly fields are
            // set.
            Should.NotBeNull(source, nameof(source));
            Should.NotBeNull(listener, nameof(listener));
            Source = source;
            Listener = listener;
        }
    }
}
