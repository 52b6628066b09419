using VelvoTix.Api.Interfaces;

namespace VelvoTix.Messaging.Interfaces;

/// <summary>
/// Marks a request that carries a message to the components that handle messages.
/// </summary>
public interface IMessageApiRequest : IApiRequestBase
{
}
