/*
 * Reverse-invokable void request on a view; the protected constructor leaves the shared Instance
 * as the usual value.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class HideKeyboardViewRequest : IVoidAsyncApiRequest<IView, HideKeyboardViewRequest>, ISupportReverseInvokeApiRequest<HideKeyboardViewRequest>
{
    public static readonly HideKeyboardViewRequest Instance = new();

    protected HideKeyboardViewRequest()
    {
    }
}
