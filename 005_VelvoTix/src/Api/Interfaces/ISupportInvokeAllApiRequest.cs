namespace VelvoTix.Api.Interfaces;

/// <summary>
/// Marks a request whose answers may be gathered from all components; InvokeAll says that every
/// component is asked, even after one has answered.
/// </summary>
public interface ISupportInvokeAllApiRequest<TRequest>
{
    static virtual bool InvokeAll => false;
}
