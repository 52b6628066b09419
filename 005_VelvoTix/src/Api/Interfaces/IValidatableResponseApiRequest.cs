namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Marks a request whose response can be checked before it is used: IsValidResponse tells an answer
/// from none (by default, anything but the default of TResponse: not null, not an uninitialized
/// Optional or another struct's default).
/// </summary>
public interface IValidatableResponseApiRequest<TRequest, TResponse>
{
    static virtual bool IsValidResponse(in TResponse response) => !EqualityComparer<TResponse>.Default.Equals(response, default!);
}
