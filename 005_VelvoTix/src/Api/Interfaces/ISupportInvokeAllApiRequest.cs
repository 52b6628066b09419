namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Marks a request whose answers may be gathered from all components.
/// </summary>
public interface ISupportInvokeAllApiRequest<TRequest>
{
}
