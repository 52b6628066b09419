namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request whose discarded responses may need cleaning up.
/// </summary>
public interface ICleanableResponseApiRequestBase<TRequest, TResponse>
{
    static virtual bool IsCleanableResponse => false;
}
