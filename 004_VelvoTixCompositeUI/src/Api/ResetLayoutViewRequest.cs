/*
 * Void async request aimed at a view; it carries no data, so callers share one static instance.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Api
{
    public class ResetLayoutViewRequest : IVoidAsyncApiRequest<IView, ResetLayoutViewRequest>
    {
        /// <summary>
        /// Protected, so outside code uses Instance rather than constructing its own.
        /// </summary>
        protected ResetLayoutViewRequest()
        {
        }

        public static readonly ResetLayoutViewRequest Instance = new();
    }
}
