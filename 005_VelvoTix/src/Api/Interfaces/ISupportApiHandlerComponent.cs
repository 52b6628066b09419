namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Declares that a component takes part in requests of type TRequest of owner T.
/// </summary>
public interface ISupportApiHandlerComponent<T, TRequest> where T : class
{
}
