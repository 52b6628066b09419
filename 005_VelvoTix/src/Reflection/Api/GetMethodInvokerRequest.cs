/*
 * Defines an immutable request value that pairs a reflected method with a delegate type, typed as
 * an API request to a reflection manager whose response is a Delegate.
 */
namespace VelvoTix.Reflection.Api
{
    /// <summary>
    /// As a readonly record struct, equality and hashing use both fields.
    /// </summary>
    public readonly record struct GetMethodInvokerRequest : VelvoTix.Api.Interfaces.IApiRequest<VelvoTix.Reflection.Interfaces.IReflectionManager, GetMethodInvokerRequest, global::System.Delegate >, VelvoTix.Api.Interfaces.ICleanableResponseApiRequest<GetMethodInvokerRequest, global::System.Delegate >, VelvoTix.Api.Interfaces.ISupportInvokeAllApiRequest<GetMethodInvokerRequest>, VelvoTix.Api.Interfaces.ISupportReverseInvokeApiRequest<GetMethodInvokerRequest>, VelvoTix.Api.Interfaces.IValidatableResponseApiRequest<GetMethodInvokerRequest, global::System.Delegate >, global::System.IEquatable<GetMethodInvokerRequest>
    {
        /// <summary>
        /// Reflected method the request refers to.
        /// </summary>
        public readonly global::System.Reflection.MethodInfo Method;

        /// <summary>
        /// Delegate type sent along with the method.
        /// </summary>
        public readonly global::System.Type DelegateType;
    }
}
