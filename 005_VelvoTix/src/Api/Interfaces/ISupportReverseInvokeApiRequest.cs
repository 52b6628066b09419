namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Marks a request that may be run through the components from the last to the first.
/// </summary>
public interface ISupportReverseInvokeApiRequest<TRequest>
{
}
